/*
 * Data-access contract for EvaluacionDestino: the inherited base and transaction members, plus
 * filter and guid lookups.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IEvaluacionDestinoAccesoDatos : IDataAccessBase<EvaluacionDestino>, IDataTransaction 
    {
        IList<EvaluacionDestino> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// Both lookups take a guid string, not an int id.
        /// </summary>
        IList<EvaluacionDestino> GetPorPersonaGuid(string guid);
        IList<EvaluacionDestino> GetPorDestinoGuid(string guid);
        #endregion
    }
}
