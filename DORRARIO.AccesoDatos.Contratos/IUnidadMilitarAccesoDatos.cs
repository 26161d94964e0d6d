/*
 * Data-access contract for UnidadMilitar: the inherited base and transaction members, plus filter,
 * guid and unit-listing queries.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Lites;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IUnidadMilitarAccesoDatos : IDataAccessBase<UnidadMilitar>, IDataTransaction 
    {
        IList<UnidadMilitar> BuscarPorFiltro(string filtro);
        #region Helpers
        /// <summary>
        /// Returns UnidadAsignadaInfo records, not UnidadMilitar entities, for one person id in one
        /// Gestion.
        /// </summary>
        IList<UnidadAsignadaInfo> GetDestinosSugerentes(int personaId, int gestionId);
        UnidadMilitar GetPorGuid(string guid);
        IList<UnidadMilitar> GetUnidadesRaiz();
        /// <summary>
        /// Takes an int unit id, whereas GetPorGuid takes a guid string.
        /// </summary>
        IList<UnidadMilitar> GetDependientesDeUnidad(int unidadId);
        #endregion
    }
}
