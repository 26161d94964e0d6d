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
    public interface IConfiguracionAccesoNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_ConfiguracionAcceso segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_ConfiguracionAcceso> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_ConfiguracionAcceso
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_ConfiguracionAcceso entidad);

        /// <summary>
        /// Obtiene DUA_ConfiguracionAcceso por id
        /// </summary>
        [OperationContract]
        DUA_ConfiguracionAcceso ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_ConfiguracionAcceso
        /// </summary>
        [OperationContract]
        DUA_ConfiguracionAcceso Guardar(DUA_ConfiguracionAcceso entidad);

        /// <summary>
        /// Obtiene todos los DUA_ConfiguracionAcceso
        /// </summary>
        [OperationContract]
        List<DUA_ConfiguracionAcceso> ObtenerTodas();
    }
}
