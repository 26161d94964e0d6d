/*
 * WCF contract of the DestinoAsignado business service: the common search, fetch, save and delete
 * operations, plus lookups of postings by person, by period and person, and by Guid.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of DestinoAsignado, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IDestinoAsignadoNegociosServicio
    {
        [OperationContract]
        List<DestinoAsignado> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(DestinoAsignado entidad);

        [OperationContract]
        DestinoAsignado ObtenerPorId(object Id);

        [OperationContract]
        DestinoAsignado Guardar(DestinoAsignado entidad);

        [OperationContract]
        List<DestinoAsignado> ObtenerTodas();

        /// <summary>
        /// Finds a person's posting within one period, by the period's and the person's integer
        /// Ids; the tests expect at most one per pair.
        /// </summary>
        [OperationContract]
        DestinoAsignado GetDestinoActual(int gestionId, int personaId);

        [OperationContract]
        List<DestinoAsignado> GetPorPersonaId(int PersonaId);

        /// <summary>
        /// Looks up one posting by its Guid string instead of its integer key.
        /// </summary>
        [OperationContract]
        DestinoAsignado ObtenerPorGuid(string guidAsignacion);
    }
}
