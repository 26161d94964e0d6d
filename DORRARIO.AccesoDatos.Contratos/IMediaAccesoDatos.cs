/*
 * Data-access contract for Media: the inherited base and transaction members, plus filter and guid
 * lookups.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Lites;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IMediaAccesoDatos : IDataAccessBase<Media>, IDataTransaction 
    {
        IList<Media> BuscarPorFiltro(string filtro);
        #region Helpers
        Media GetPorGuid(string guid);
        /// <summary>
        /// Same filter search as above, but it returns MediaLite objects instead of full Media
        /// entities.
        /// </summary>
        IList<MediaLite> BuscarPorFiltroLite(string filtro);
        #endregion
    }
}
