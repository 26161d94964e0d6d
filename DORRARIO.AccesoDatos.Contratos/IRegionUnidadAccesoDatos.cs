/*
 * Data-access contract for RegionUnidad: the inherited base and transaction members, plus a
 * string-filtered list search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IRegionUnidadAccesoDatos : IDataAccessBase<RegionUnidad>, IDataTransaction 
    {
        IList<RegionUnidad> BuscarPorFiltro(string filtro);
    }
}
