/*
 * Contract for region records, combining the generic entity base and transaction contracts with a
 * single filter-string search.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_RegionAccesoDatos : IDataAccessBase<DUA_Region>, IDataTransaction
    {
        IList<DUA_Region> BuscarPorFiltro(string filtro);
    }
}
