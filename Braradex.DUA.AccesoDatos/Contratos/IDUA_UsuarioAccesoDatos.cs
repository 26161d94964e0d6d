/*
 * Contract for user records, found by filter, credentials, role, or person id or guid, with
 * login-name checks and paged role queries.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.Core.Data;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_UsuarioAccesoDatos : IDataAccessBase<DUA_Usuario>, IDataTransaction
    {
        IList<DUA_Usuario> BuscarPorFiltro(string filtro);
        DUA_Usuario BuscarPorNombreYClave(string usuario, string contrasena);
        IList<DUA_Usuario> GetUsuariosPorRol(int RolId);
        bool ExisteNombreDeUsuario(string loginUsuario);
        IList<DUA_Usuario> GetUsuariosPorPersonaId(int PersonaId);
        IList<DUA_Usuario> GetUsuariosPorPersonaGuid(string guid);
        /// <summary>
        /// Takes rows per page and a page index and returns a DataPager instead of a list.
        /// </summary>
        DataPager<DUA_Usuario> GetUsersByRoleId(int roleId, int rowsByPage, int pageIndex);
        DataPager<DUA_Usuario> GetUsersByRoleAndUserFilter(int roleId, string filter, int rowsByPage, int pageIndex);
        /// <summary>
        /// Also takes a user id, unlike ExisteNombreDeUsuario.
        /// </summary>
        bool IsUserNameInUse(int userId, string userLogin);
    }
}
