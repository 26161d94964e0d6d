/*
 * Contract for user session records, with a filter search and a single-record lookup by session
 * key string.
 */
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_SesionUsuarioAccesoDatos : IDataAccessBase<DUA_SesionUsuario>, IDataTransaction
    {
        IList<DUA_SesionUsuario> BuscarPorFiltro(string filtro);
        DUA_SesionUsuario BuscarPorLlaveSesion(string SessionKey);
    }
}
