/*
 * Contract for role-access records, with lookups by role id, by a role and access id pair, or by
 * controller and action names.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.AccesoDatos.Entidades.Lites;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_RolAccesoAccesoDatos : IDataAccessBase<DUA_RolAcceso>, IDataTransaction
    {
        IList<DUA_RolAcceso> BuscarPorFiltro(string filtro);
        DUA_RolAcceso GetRolAcceso(int p, string controller, string action);
        IList<DUA_RolAcceso> BuscarPorRolId(int rolId);
        IList<DUA_RolAcceso> RolAccesosParaMenu(int rolId);
        IList<DUA_RolAcceso> GetRolAccesoByRolId(int RolId);
        DUA_RolAcceso BuscarPorRolYAcceso(int RolId, int AccesoId);
        /// <summary>
        /// Answers with a bool instead of a record for a role id with controller and action names.
        /// </summary>
        bool TieneAcceso(int rolId, string controller, string action);
        /// <summary>
        /// Returns lightweight entries from the Lites namespace rather than full DUA_RolAcceso
        /// entities.
        /// </summary>
        IList<DUA_RolAccesoLite> GetAccesosLitePorRol(int rolId);
    }
}
