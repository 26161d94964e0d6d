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
    public interface IPersonaNegociosServicio
    {
        /// <summary>
        /// Obtiene un listado de DUA_Persona segun el filtro
        /// </summary>
        [OperationContract]
        List<DUA_Persona> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Eliminar DUA_Persona
        /// </summary>
        [OperationContract]
        void Eliminar(DUA_Persona entidad);

        /// <summary>
        /// Obtiene DUA_Persona por id
        /// </summary>
        [OperationContract]
        DUA_Persona ObtenerPorId(object Id);

        /// <summary>
        /// Guarda el objeto DUA_Persona
        /// </summary>
        [OperationContract]
        DUA_Persona Guardar(DUA_Persona entidad);

        /// <summary>
        /// Obtiene todos los DUA_Persona
        /// </summary>
        [OperationContract]
        List<DUA_Persona> ObtenerTodas();
    }
}
