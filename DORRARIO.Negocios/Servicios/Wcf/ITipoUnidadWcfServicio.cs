/*
 * WCF contract for TipoUnidad used by the Silverlight client, with filter search, delete, lookup
 * by id, save and full listing.
 */
namespace DORRARIO.Negocios.Servicios.Wcf
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// WCF contract of TipoUnidad that the Silverlight client's TipoUnidadWcfServicioClient calls.
    /// </summary>
    [ServiceContract]
    public interface ITipoUnidadWcfServicio
    {
        [OperationContract]
        List<TipoUnidad> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(TipoUnidad entidad);

        /// <summary>
        /// Declares TipoUnidad and its list as known types for this operation's object Id and
        /// result.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(TipoUnidad))]
        [ServiceKnownType(typeof(List<TipoUnidad>))]
        TipoUnidad ObtenerPorId(object Id);

        [OperationContract]
        TipoUnidad Guardar(TipoUnidad entidad);

        /// <summary>
        /// Sent as a List, it reaches the generated client as an ObservableCollection, as
        /// TipoUnidadCliente's ObtenerTodasCompletedEventArgs shows.
        /// </summary>
        [OperationContract]
        List<TipoUnidad> ObtenerTodas();
    }
}
