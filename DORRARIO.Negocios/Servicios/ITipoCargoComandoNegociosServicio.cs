/*
 * WCF service contract for TipoCargoComando records, with filter search, delete, lookup by id,
 * save and full listing.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of TipoCargoComando, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface ITipoCargoComandoNegociosServicio
    {
        [OperationContract]
        List<TipoCargoComando> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(TipoCargoComando entidad);

        [OperationContract]
        TipoCargoComando ObtenerPorId(object Id);

        /// <summary>
        /// Returns the saved entity; Expediente inserts TipoCargoComando rows through the
        /// data-access class directly rather than through this contract.
        /// </summary>
        [OperationContract]
        TipoCargoComando Guardar(TipoCargoComando entidad);

        [OperationContract]
        List<TipoCargoComando> ObtenerTodas();
    }
}
