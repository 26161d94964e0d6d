using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.Fuerza (see FuerzaMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class Fuerza
    {
        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Nombre { get; set; }

        public virtual string Descripcion { get; set; }

        #endregion
    }
}
