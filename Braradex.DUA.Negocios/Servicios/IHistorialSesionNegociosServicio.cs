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
    [ServiceContract]
    public interface IHistorialSesionNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_HistorialSesion segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_HistorialSesion> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_HistorialSesion
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_HistorialSesion entidad);

        /// <summary>
        /// Obtiene DUA_HistorialSesion por id
        /// </summary>
        [OperationContract]
        DUA_HistorialSesion ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_HistorialSesion
        /// </summary>
        [OperationContract]
        DUA_HistorialSesion Guardar(DUA_HistorialSesion entidad);

        /// <summary>
        /// Obtiene todos los DUA_HistorialSesion
        /// </summary>
        [OperationContract]
        List<DUA_HistorialSesion> ObtenerTodas();
    }
}
