/*
 * WCF contract for UnidadMilitar used by the Silverlight client, with filter search, delete,
 * lookup by id, save and full listing.
 */
namespace DORRARIO.Negocios.Servicios.Wcf
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// WCF contract of UnidadMilitar that the Silverlight client's UnidadMilitarWcfServicioClient calls.
    /// </summary>
    [ServiceContract]
    public interface IUnidadMilitarWcfServicio
    {
        [OperationContract]
        List<UnidadMilitar> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(UnidadMilitar entidad);

        /// <summary>
        /// The longest known-type list among these Wcf contracts: besides UnidadMilitar and its
        /// list it names CategoriaUnidad, RegionUnidad, Fuerza and TipoUnidad, so these can be
        /// serialized when they appear in this operation's object Id or result graph.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(UnidadMilitar))]
        [ServiceKnownType(typeof(CategoriaUnidad))]
        [ServiceKnownType(typeof(List<UnidadMilitar>))]
        [ServiceKnownType(typeof(RegionUnidad))]
        [ServiceKnownType(typeof(Fuerza))]
        [ServiceKnownType(typeof(TipoUnidad))]
        UnidadMilitar ObtenerPorId(object Id);

        [OperationContract]
        UnidadMilitar Guardar(UnidadMilitar entidad);

        [OperationContract]
        List<UnidadMilitar> ObtenerTodas();
    }
}
