/*
 * Data-access contract for HistorialEspecialidad: the inherited base and transaction members, plus
 * a filter search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IHistorialEspecialidadAccesoDatos : IDataAccessBase<HistorialEspecialidad>, IDataTransaction 
    {
        IList<HistorialEspecialidad> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// Lists the records of one person, who is identified by guid string.
        /// </summary>
        IList<HistorialEspecialidad> GetPorPersonaGuid(string guid);
        #endregion
    }
}
