/*
 * WCF contract for CategoriaUnidad with filter search, delete, lookup by id, save and full
 * listing, where ObtenerPorId carries extra known-type declarations for serialization.
 */
namespace DORRARIO.Negocios.Servicios.Wcf
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// WCF contract of CategoriaUnidad that the Silverlight client's CategoriaUnidadWcfServicioClient calls.
    /// </summary>
    [ServiceContract]
    public interface ICategoriaUnidadWcfServicio
    {
        [OperationContract]
        List<CategoriaUnidad> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(CategoriaUnidad entidad);

        /// <summary>
        /// These ServiceKnownType attributes let the serializer accept a CategoriaUnidad, a list of
        /// them or a RegionUnidad wherever this operation's object Id or result holds one at run
        /// time.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CategoriaUnidad))]
        [ServiceKnownType(typeof(List<CategoriaUnidad>))]
        [ServiceKnownType(typeof(RegionUnidad))]
        CategoriaUnidad ObtenerPorId(object Id);

        [OperationContract]
        CategoriaUnidad Guardar(CategoriaUnidad entidad);

        [OperationContract]
        List<CategoriaUnidad> ObtenerTodas();
    }
}
