/*
 * WCF service contract for TipoUnidad on the business side, with filter search, delete, lookup by
 * id, save and full listing.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of TipoUnidad, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface ITipoUnidadNegociosServicio
    {
        [OperationContract]
        List<TipoUnidad> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(TipoUnidad entidad);

        [OperationContract]
        TipoUnidad ObtenerPorId(object Id);

        [OperationContract]
        TipoUnidad Guardar(TipoUnidad entidad);

        /// <summary>
        /// ITipoUnidadWcfServicio declares these same operations again, with known types added for
        /// the Silverlight client.
        /// </summary>
        [OperationContract]
        List<TipoUnidad> ObtenerTodas();
    }
}
