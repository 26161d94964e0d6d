/*
 * WCF service contract for RequerimientoConfig records: the usual filter search, delete, lookup by
 * id, save and full listing, plus a report query.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;
    using DORRARIO.AccesoDatos.Entidades.Reportes;

    #endregion

    /// <summary>
    /// Business service of RequerimientoConfig, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IRequerimientoConfigNegociosServicio
    {
        [OperationContract]
        List<RequerimientoConfig> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(RequerimientoConfig entidad);

        [OperationContract]
        RequerimientoConfig ObtenerPorId(object Id);

        [OperationContract]
        RequerimientoConfig Guardar(RequerimientoConfig entidad);

        [OperationContract]
        List<RequerimientoConfig> ObtenerTodas();

        /// <summary>
        /// Returns DTORequerimientoConfig rows from the Reportes namespace, which is why it is
        /// imported, rather than entities; takes an int GestionId and the unit ids as a list of
        /// strings.
        /// </summary>
        [OperationContract]
        List<DTORequerimientoConfig> GetConfigReporte(int GestionId, List<string> UnidadesIds);
    }
}
