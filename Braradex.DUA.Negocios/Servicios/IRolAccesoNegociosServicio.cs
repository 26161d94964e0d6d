namespace Braradex.DUA.Negocios.Servicios {    
    #region namespaces
    using System.Collections.Generic;
    using System.ServiceModel;
    using Braradex.DUA.AccesoDatos.Entidades;
    #endregion
    /// <summary>
    /// Expone los metodos del Servicio en WCF
    /// </summary>
    [ServiceContract]
    public interface IRolAccesoNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_RolAcceso segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_RolAcceso> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_RolAcceso
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_RolAcceso entidad);

        /// <summary>
        /// Obtiene DUA_RolAcceso por id
        /// </summary>
        [OperationContract]
        DUA_RolAcceso ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_RolAcceso
        /// </summary>
        [OperationContract]
        DUA_RolAcceso Guardar(DUA_RolAcceso entidad);

        /// <summary>
        /// Obtiene todos los DUA_RolAcceso
        /// </summary>
        [OperationContract]
        List<DUA_RolAcceso> ObtenerTodas();
    }
}
