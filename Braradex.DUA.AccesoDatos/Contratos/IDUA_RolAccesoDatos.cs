using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    /// <summary>
    /// Data access contract for roles, including bulk locking of the users in a role.
    /// </summary>
    public interface IDUA_RolAccesoDatos : IDataAccessBase<DUA_Rol>, IDataTransaction
    {
        IList<DUA_Rol> BuscarPorFiltro(string filtro);
        /// <summary>
        /// Finds a role by its guid, passed as a string.
        /// </summary>
        DUA_Rol ObtenerPorGuid(string guid);
        /// <summary>
        /// Returns the role marked as the default.
        /// </summary>
        DUA_Rol ObtenerPredeterminado();
        /// <summary>
        /// Lock all users in specific role
        /// </summary>
        /// <param name="rolId">Rol whose users will be locked</param>
        /// <returns>success</returns>
        bool LockAllUsersInRole(int rolId);
        /// <summary>
        /// Unlocks every user in the role, the counterpart of LockAllUsersInRole.
        /// </summary>
        bool UnlockAllUsersInRole(int rolId);

    }
}
