/*
 * WCF service contract for RegionUnidad records, with filter search, delete, lookup by id, save
 * and full listing.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of RegionUnidad, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IRegionUnidadNegociosServicio
    {
        [OperationContract]
        List<RegionUnidad> BuscarPorFiltro(string filtro);

        /// <summary>
        /// Takes the whole entity rather than a key, so a caller needs an entity instance, not just
        /// an id, to delete.
        /// </summary>
        [OperationContract]
        void Eliminar(RegionUnidad entidad);

        [OperationContract]
        RegionUnidad ObtenerPorId(object Id);

        [OperationContract]
        RegionUnidad Guardar(RegionUnidad entidad);

        [OperationContract]
        List<RegionUnidad> ObtenerTodas();
    }
}
