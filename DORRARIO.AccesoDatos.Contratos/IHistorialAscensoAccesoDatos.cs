/*
 * Data-access contract for HistorialAscenso: the inherited base and transaction members, plus
 * filter and per-person lookups.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IHistorialAscensoAccesoDatos : IDataAccessBase<HistorialAscenso>, IDataTransaction 
    {
        IList<HistorialAscenso> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// The same per-person list can be fetched by guid string or by int id.
        /// </summary>
        IList<HistorialAscenso> GetPorPersonaGuid(string guid);
        IList<HistorialAscenso> GetPorPersonaId(int personaId);
        #endregion
    }
}
