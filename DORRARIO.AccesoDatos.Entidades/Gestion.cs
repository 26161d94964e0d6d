using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.Gestion (see GestionMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class Gestion
    {
        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Nombre { get; set; }

        public virtual bool Activo { get; set; }

        public virtual string Observaciones { get; set; }

        #endregion
    }
}
