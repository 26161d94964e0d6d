/*
 * Contract for address type records, pairing the generic entity base and transaction contracts
 * with a filter search.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_TipoDireccionAccesoDatos : IDataAccessBase<DUA_TipoDireccion>, IDataTransaction
    {
        IList<DUA_TipoDireccion> BuscarPorFiltro(string filtro);
    }
}
