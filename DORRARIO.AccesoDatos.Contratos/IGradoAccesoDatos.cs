/*
 * Data-access contract for Grado: the inherited base and transaction members, plus a filter
 * search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IGradoAccesoDatos : IDataAccessBase<Grado>, IDataTransaction 
    {
        IList<Grado> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// Returns a single Grado for a person id.
        /// </summary>
        Grado GetPorPersonaId(int PersonaIdSession);
        #endregion
    }
}
