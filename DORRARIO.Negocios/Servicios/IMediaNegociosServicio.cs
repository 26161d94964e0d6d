/*
 * WCF service contract for Media items: filter search, delete, lookup by id, save, full listing,
 * plus a lookup keyed by a string guid.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Media, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IMediaNegociosServicio
    {
        [OperationContract]
        List<Media> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Media entidad);

        [OperationContract]
        Media ObtenerPorId(object Id);

        [OperationContract]
        Media Guardar(Media entidad);

        [OperationContract]
        List<Media> ObtenerTodas();

        /// <summary>
        /// A second lookup path that takes a string instead of the object Id used by ObtenerPorId.
        /// </summary>
        [OperationContract]
        Media ObtenerPorGuid(string guid);
    }
}
