/*
 * Data-access contract for DestinoAsignado, with searches by filter, person, guid and Gestion,
 * plus a report query.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IDestinoAsignadoAccesoDatos : IDataAccessBase<DestinoAsignado>, IDataTransaction 
    {
        IList<DestinoAsignado> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// Overload that narrows the filter search to one Gestion id.
        /// </summary>
        IList<DestinoAsignado> BuscarPorFiltro(string filtro,int gestionId);
        IList<DestinoAsignado> GetPorPersonaId(int PersonaIdSession);
        /// <summary>
        /// The two-argument overload returns a single record for one person in one Gestion, while
        /// the one-argument form returns a list.
        /// </summary>
        DestinoAsignado GetPorPersonaId(int PersonaIdSession,int GestionId);
        DestinoAsignado GetPorGuid(string guidAsignacion);
        IList<DestinoAsignado> GetPorGestion(int gestionId);
        /// <summary>
        /// Returns report rows of type DTODestinoAsignado, not entities.
        /// </summary>
        IList<DTODestinoAsignado> GetReportePorGestion(int gestionId);
        #endregion
    }
}
