/*
 * Data-access contract for RequerimientoConfig, with filter, guid, unit and Gestion lookups, a
 * duplicate check and a report query.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IRequerimientoConfigAccesoDatos : IDataAccessBase<RequerimientoConfig>, IDataTransaction 
    {
        IList<RequerimientoConfig> BuscarPorFiltro(string filtro);
        #region Helpers
        RequerimientoConfig GetPorGuid(string guidRequerimiento);
        /// <summary>
        /// Overload that narrows the filter search to one Gestion id.
        /// </summary>
        IList<RequerimientoConfig> BuscarPorFiltro(string filtro, int gestionId);
        IList<RequerimientoConfig> GetPorUnidadGuid(string guid, int gestionId);
        /// <summary>
        /// Takes a whole entity and answers only true or false, without returning the matching
        /// record.
        /// </summary>
        bool ExisteDuplicado(RequerimientoConfig entidad);
        /// <summary>
        /// Takes a Gestion id and a list of unit ids given as strings, and returns
        /// DTORequerimientoConfig report rows.
        /// </summary>
        IList<DTORequerimientoConfig> GetConfigReporte(int gestionId, List<string> unidadIds);
        #endregion
    }
}
