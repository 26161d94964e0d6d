using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.Media (see MediaMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class Media
    {
        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string GuidSolicitante { get; set; }

        public virtual byte[] Recurso { get; set; }

        public virtual DateTime? FechaCreacion { get; set; }

        public virtual string TituloRecurso { get; set; }

        public virtual string Descripcion { get; set; }

        public virtual string TipoFichero { get; set; }

        #endregion
    }
}
