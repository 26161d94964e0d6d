/*
 * Contract for telephone type records, adding a filter-string search to the generic entity and
 * transaction contracts.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_TipoTelefonoAccesoDatos : IDataAccessBase<DUA_TipoTelefono>, IDataTransaction
    {
        IList<DUA_TipoTelefono> BuscarPorFiltro(string filtro);
    }
}
