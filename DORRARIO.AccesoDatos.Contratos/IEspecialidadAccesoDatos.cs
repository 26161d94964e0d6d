/*
 * Data-access contract for Especialidad: the inherited base and transaction members, plus a filter
 * search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IEspecialidadAccesoDatos : IDataAccessBase<Especialidad>, IDataTransaction 
    {
        IList<Especialidad> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// Returns a list, so one person id can match several Especialidad records.
        /// </summary>
        IList<Especialidad> GetPorPersonaId(int PersonaIdSession);
        #endregion
    }
}
