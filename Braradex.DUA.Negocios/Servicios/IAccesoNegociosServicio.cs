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
    public interface IAccesoNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_Acceso segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_Acceso> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_Acceso
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_Acceso entidad);

        /// <summary>
        /// Obtiene DUA_Acceso por id
        /// </summary>
        [OperationContract]
        DUA_Acceso ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_Acceso
        /// </summary>
        [OperationContract]
        DUA_Acceso Guardar(DUA_Acceso entidad);

        /// <summary>
        /// Obtiene todos los DUA_Acceso
        /// </summary>
        [OperationContract]
        List<DUA_Acceso> ObtenerTodas();
    }
}
