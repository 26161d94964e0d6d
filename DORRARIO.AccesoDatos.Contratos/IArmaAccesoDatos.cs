/*
 * Data-access contract for Arma: the inherited base data and transaction members, plus a string
 * filter search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IArmaAccesoDatos : IDataAccessBase<Arma>, IDataTransaction 
    {
        IList<Arma> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// Returns one Arma for a person id, not a list.
        /// </summary>
        Arma GetPorPersonaId(int PersonaIdSession);
        #endregion
    }
}
