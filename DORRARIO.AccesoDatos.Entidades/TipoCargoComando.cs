using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.TipoCargoComando (see TipoCargoComandoMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class TipoCargoComando
    {
        #region Propiedades

        public virtual int Id { get; set; }

        public virtual bool EsParaComando { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Nombre { get; set; }

        public virtual int TipoComandoEnum { get; set; }

        #endregion
    }
}
