/*
 * Contract for person telephone records, pairing the generic entity base and transaction contracts
 * with a filter search.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_TelefonoPersonaAccesoDatos : IDataAccessBase<DUA_TelefonoPersona>, IDataTransaction
    {
        IList<DUA_TelefonoPersona> BuscarPorFiltro(string filtro);
    }
}
