/*
 * Data-access contract for TipoUnidad: the inherited base and transaction members, plus a
 * string-filtered list search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface ITipoUnidadAccesoDatos : IDataAccessBase<TipoUnidad>, IDataTransaction 
    {
        IList<TipoUnidad> BuscarPorFiltro(string filtro);
    }
}
