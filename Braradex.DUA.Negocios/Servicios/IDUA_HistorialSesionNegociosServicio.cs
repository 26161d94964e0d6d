namespace Braradex.DUA.Negocios.Servicios {    
    #region namespaces
    using System.Collections.Generic;
    using System.ServiceModel;
    using Braradex.DUA.AccesoDatos.Entidades;
    using Contratos = Braradex.DUA.AccesoDatos.Contratos;
    #endregion
    /// <summary>
    /// Expone los metodos del Servicio en WCF
    /// </summary>
    public interface IDUA_HistorialSesionNegociosServicio:Mvc.DataModel.IDataModelBase<DUA_HistorialSesion>
    {
        /// <summary>
        /// Obtiene una lista de todas las sesiones relacionadas a una sesion
        /// de usuario segun el lt_Sesion de Login
        /// </summary>
        List<AccesoDatos.Entidades.DUA_HistorialSesion> ListaHistorialPorSeseionId(int Id);
    }
}
