/*
 * Data-access contract for PersonaArma: the inherited base and transaction members, plus filter
 * and per-person lookups.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IPersonaArmaAccesoDatos : IDataAccessBase<PersonaArma>, IDataTransaction 
    {
        IList<PersonaArma> BuscarPorFiltro(string filtro);
        #region Helpers

        /// <summary>
        /// Looking up by int id returns a single record, while looking up by guid returns a list.
        /// </summary>
        PersonaArma GetPorPersonaId(int personaId);
        IList<PersonaArma> GetPorPersonaGuid(string guid);

        #endregion
    }
}
