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
    public interface IRolNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_Rol segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_Rol> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_Rol
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_Rol entidad);

        /// <summary>
        /// Obtiene DUA_Rol por id
        /// </summary>
        [OperationContract]
        DUA_Rol ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_Rol
        /// </summary>
        [OperationContract]
        DUA_Rol Guardar(DUA_Rol entidad);

        /// <summary>
        /// Obtiene todos los DUA_Rol
        /// </summary>
        [OperationContract]
        List<DUA_Rol> ObtenerTodas();
    }
}
