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
    public interface IAccesoMaestroNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_AccesoMaestro segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_AccesoMaestro> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_AccesoMaestro
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_AccesoMaestro entidad);

        /// <summary>
        /// Obtiene DUA_AccesoMaestro por id
        /// </summary>
        [OperationContract]
        DUA_AccesoMaestro ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_AccesoMaestro
        /// </summary>
        [OperationContract]
        DUA_AccesoMaestro Guardar(DUA_AccesoMaestro entidad);

        /// <summary>
        /// Obtiene todos los DUA_AccesoMaestro
        /// </summary>
        [OperationContract]
        List<DUA_AccesoMaestro> ObtenerTodas();
    }
}
