using System.Collections.Generic;
using System.Linq;
using Braradex.DataAccess.Hibernate;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using NHibernate;
using NHibernate.Criterion;

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Mapea los roles por medio de NHibernate
    /// </summary>
    public class DUA_RolAccesoDatos : DataAccessBasic<DUA_Rol>, IDUA_RolAccesoDatos
    {
        #region Constructores

        public DUA_RolAccesoDatos() { }

        #endregion

        /// <summary>
        /// Prefix match on Nombre; an empty filter returns every role.
        /// </summary>
        public IList<DUA_Rol> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_Rol));
            criteria.Add(Restrictions.Like("Nombre", (filtro) + "%"));			
			return criteria.List<DUA_Rol>();
        }



        /// <summary>
        /// Busca un rol dado su GUID
        /// </summary>
        /// <param name="guid">GUID a buscar</param>
        /// <returns>Rol buscado</returns>
        public DUA_Rol ObtenerPorGuid(string guid)
        {
            // Like with no "%" appended: an exact GUID matches only itself. Only the first match
            // is returned, or null when none match.
            ICriteria criteria = Session.CreateCriteria(typeof(DUA_Rol));
            criteria.Add(Restrictions.Like("Guid", guid));
            return criteria.List<DUA_Rol>().FirstOrDefault();
        }


        /// <summary>
        /// Busca un rol predeterminado
        /// </summary>
        /// <returns>Rol predeterminado</returns>
        public DUA_Rol ObtenerPredeterminado()
        {
            // With no ordering, if several roles are marked Predeterminado, which one is returned
            // depends on the database; null when none is marked.
            ICriteria criteria = Session.CreateCriteria(typeof(DUA_Rol));
            criteria.Add(Restrictions.Eq("Predeterminado", true));
            return criteria.List<DUA_Rol>().FirstOrDefault();
        }


        /// <summary>
        /// Bloquea todos los usuarios en el rol indicado
        /// </summary>
        /// <param name="rolId">Rol que se desea bloquear</param>
        /// <returns>Verdadero al terminar la actualizacion</returns>
        public bool LockAllUsersInRole(int rolId)
        {
            // Native SQL batch: an update followed by a select. The update sets Bloqueado on every
            // user of the role directly in the database, bypassing the NHibernate session, so
            // DUA_Usuario objects already loaded keep their old value. The select is there only to
            // give the query a row to return.
            string HQL = @"update DUA_Usuario set Bloqueado = 1 where RolId = :rolId
                    select 1 as Result";
            ISQLQuery query = Session.CreateSQLQuery(HQL);
            query.SetInt32("rolId", rolId);
            query.AddScalar("Result", NHibernateUtil.Boolean);
            // Always true once the batch runs, even when the role has no users; it says nothing
            // about how many rows changed.
            return query.UniqueResult<bool>();
        }


        /// <summary>
        /// Desbloquea todos los usuarios en el rol indicado
        /// </summary>
        /// <param name="rolId">Rol que se desea desbloquear</param>
        /// <returns>Verdadero al terminar la actualizacion</returns>
        public bool UnlockAllUsersInRole(int rolId)
        {
            // Mirror of LockAllUsersInRole, setting Bloqueado to 0 for every user of the role. It
            // bypasses the session in the same way, and loaded users keep their old value.
            string HQL = @"update DUA_Usuario set Bloqueado = 0 where RolId = :rolId
                    select 1 as Result";
            ISQLQuery query = Session.CreateSQLQuery(HQL);
            query.SetInt32("rolId", rolId);
            query.AddScalar("Result", NHibernateUtil.Boolean);
            // Always true once the batch runs, whatever the number of users unlocked.
            return query.UniqueResult<bool>();
        }
    }
}
