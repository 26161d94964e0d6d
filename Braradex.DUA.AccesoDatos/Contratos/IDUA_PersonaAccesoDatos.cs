/*
 * Contract for person records: the generic entity base, transaction support, and a search taking a
 * filter string.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_PersonaAccesoDatos : IDataAccessBase<DUA_Persona>, IDataTransaction
    {
        IList<DUA_Persona> BuscarPorFiltro(string filtro);
    }
}
