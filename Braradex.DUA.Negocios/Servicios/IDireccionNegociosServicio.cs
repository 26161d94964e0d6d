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
    public interface IDireccionNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_Direccion segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_Direccion> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_Direccion
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_Direccion entidad);

        /// <summary>
        /// Obtiene DUA_Direccion por id
        /// </summary>
        [OperationContract]
        DUA_Direccion ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_Direccion
        /// </summary>
        [OperationContract]
        DUA_Direccion Guardar(DUA_Direccion entidad);

        /// <summary>
        /// Obtiene todos los DUA_Direccion
        /// </summary>
        [OperationContract]
        List<DUA_Direccion> ObtenerTodas();
    }
}
