/*
 * WCF contract for Fuerza with filter search, delete, lookup by id, save and full listing;
 * ServiciosTest and Program reach it at FuerzaNegocios.svc through ProxyManager.
 */
namespace DORRARIO.Negocios.Servicios.Wcf
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// WCF contract of Fuerza that the Silverlight client's FuerzaWcfServicioClient calls.
    /// </summary>
    [ServiceContract]
    public interface IFuerzaWcfServicio
    {
        [OperationContract]
        List<Fuerza> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Fuerza entidad);

        /// <summary>
        /// Known types here cover a Fuerza and a list of Fuerza when passed as the object Id or
        /// found in the result.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(List<Fuerza>))]
        [ServiceKnownType(typeof(Fuerza))]
        Fuerza ObtenerPorId(object Id);

        [OperationContract]
        Fuerza Guardar(Fuerza entidad);

        [OperationContract]
        List<Fuerza> ObtenerTodas();
    }
}
