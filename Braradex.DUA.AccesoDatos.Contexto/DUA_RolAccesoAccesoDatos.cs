/*
 * Answers questions about which accesses a role holds. A role-access row links a role to an
 * access, and each access belongs to a master access that carries the controller name.
 * Controller-and-action lookups therefore join DUA_AccesoMaestro, DUA_Acceso and DUA_RolAcceso in
 * native SQL, while role-only lookups use HQL over the mapped associations. Menu queries also
 * filter on the MostrarEnMenu flag of the access, and single-row lookups return null when nothing
 * matches.
 */
using System.Collections.Generic;
using System.Linq;
using Braradex.DataAccess.Hibernate;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.AccesoDatos.Entidades.Lites;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Mapea los rolaccesos por medio de NHibernate
    /// </summary>
    public class DUA_RolAccesoAccesoDatos : DataAccessBasic<DUA_RolAcceso>, IDUA_RolAccesoAccesoDatos
    {
        #region Constructores

        public DUA_RolAccesoAccesoDatos() { }

        #endregion


        public IList<DUA_RolAcceso> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_RolAcceso));
            // Searches the Params property by prefix. An empty or null filter returns every row
            // whose Params is not NULL.
            criteria.Add(Restrictions.Like("Params", (filtro) + "%"));
			return criteria.List<DUA_RolAcceso>();
		}
		
		public DUA_RolAcceso GetRolAcceso(int rolId, string controller , string action)
		{
	        // Despite the variable name, this is native SQL over table columns, not HQL. Selecting
	        // ra.* lets AddEntity build complete DUA_RolAcceso entities from the rows.
	        string HQL = @"select ra.*
                        from DUA_AccesoMaestro am
                        inner join DUA_Acceso a on a.AccesoMaestroId = am.AccesoMaestroId
                        inner join DUA_RolAcceso ra on ra.AccesoId = a.AccesoId
                        where ra.RolId = :rolId and am.Controlador = :controller and a.Accion=:action ";

			ISQLQuery query = Session.CreateSQLQuery(HQL).AddEntity(typeof(DUA_RolAcceso));
			query.SetInt32("rolId", rolId);
            // SetAnsiString binds controller and action as non-Unicode strings. Both are compared
            // with =, so no wildcard matching takes place.
            query.SetAnsiString("controller", controller);
            query.SetAnsiString("action", action);
			// With no match this returns null. With several rows, the first one the database
			// returns is taken.
			return query.List<DUA_RolAcceso>().FirstOrDefault();
		}
		
		/// <summary>
		/// Obtiene si un role tiene acceso a un recurso indicado
		/// </summary>
		public bool TieneAcceso(int rolId, string controller , string action)
		{
			// top 1 and isnull are SQL Server syntax. The query yields at most one row, and the
			// code never reads the selected value; only whether a row exists matters.
			string HQL = @"select top 1 isnull(ra.RolAccesoId,0) as Result
                        from DUA_AccesoMaestro am
                        inner join DUA_Acceso a on a.AccesoMaestroId = am.AccesoMaestroId
                        inner join DUA_RolAcceso ra on ra.AccesoId = a.AccesoId
                        where ra.RolId = :rolId and am.Controlador = :controller and a.Accion=:action ";

			ISQLQuery query = Session.CreateSQLQuery(HQL);
			query.SetInt32("rolId", rolId);
			query.SetAnsiString("controller", controller);
			query.SetAnsiString("action", action);
			query.AddScalar("Result", NHibernateUtil.Int32);
			IList<object> lista = query.List<object>();
			// For example, a role granted the Index action on the Usuario controller gets one row
			// and true. An unmatched role, controller or action gives an empty list and false.
			return lista.Count > 0;
		}



        /// <summary>
        /// Busca todos lso accesos asignados a un role
        /// </summary>
        /// <param name="rolId">Id del role del que se desea obtener la lista de accesos</param>
        /// <returns>Lista de accesos del role indicado</returns>
        public IList<DUA_RolAcceso> BuscarPorRolId(int rolId)
        {
            // Navigates the Rol association, so rolId is compared with the role's mapped id. An
            // unknown role gives an empty list.
            string hbSQL = "from DUA_RolAcceso ra where ra.Rol.Id = :rolId";
            IQuery query = Session.CreateQuery(hbSQL);
            query.SetInt32("rolId",rolId);
            return query.List<DUA_RolAcceso>();
        }


        /// <summary>
        /// Busca los accesos que se muestran en el Menu
        /// </summary>
        /// <param name="rolId">role del que se desea obtener los accesos del menu</param>
        /// <returns>Lista de accesos que se muestran en el menu</returns>
        public IList<DUA_RolAcceso> RolAccesosParaMenu(int rolId)
        {
            // MostrarEnMenu is read from the access, not from the role-access row. Turning it off
            // removes the access from every role's menu list.
            IQuery query = Session.CreateQuery(@"from DUA_RolAcceso ra 
                                           where ra.Rol.Id = :rolId 
                                                 and ra.Acceso.MostrarEnMenu = 1");
            query.SetInt32("rolId", rolId);
            return query.List<DUA_RolAcceso>();
        }

        public IList<DUA_RolAcceso> GetRolAccesoByRolId(int RolId)
        {
            // Returns the same rows as BuscarPorRolId for a given role.
            IQuery query = Session.CreateQuery(@"from DUA_RolAcceso ra 
                                           where ra.Rol.Id = :rolId");
            query.SetInt32("rolId", RolId);
            return query.List<DUA_RolAcceso>();
        }
        
        /// <summary>
        /// Busca un RolAcceso, dada su RolId y su AccesoId
        /// </summary>
        /// <param name="RolId">RolId a buscar</param>
        /// <param name="AccesoId">AccesoId a buscar</param>
        /// <returns>RolAcceso encontrado</returns>
        public DUA_RolAcceso BuscarPorRolYAcceso(int RolId, int AccesoId)
        {
            IQuery query = Session.CreateQuery(@"from DUA_RolAcceso ra 
                                           where ra.Rol.Id = :RolId
                                                 and ra.Acceso.Id = :AccesoId");
            query.SetInt32("RolId", RolId);
            query.SetInt32("AccesoId", AccesoId);
            // Null when the role does not hold that access.
            return query.List<DUA_RolAcceso>().FirstOrDefault();
        }


	    public IList<DUA_RolAccesoLite> GetAccesosLitePorRol(int rolId)
	    {
			// T-SQL "alias = expression" syntax names each column, while MostrarEnMenuRapido keeps
			// its own column name; ListBeanTransformer turns the rows into DUA_RolAccesoLite
			// objects. The inner joins leave out role-access rows whose access or master access is
			// missing, and only accesses flagged for the menu are listed.
			string HQL = @"select Id = ra.RolAccesoId,
	                               AccesoMaestroId = a.AccesoMaestroId,
	                               AccesoMaestroNombre = am.Nombre,
	                               AccesoId = a.AccesoId,
	                               AccesoAccion = a.Accion,
	                               AccesoNombre = a.Nombre,
	                               UrlImagen = a.UrlImagen,
                                   ra.MostrarEnMenuRapido
	   
	                                 from DUA_RolAcceso ra
                            inner join DUA_Acceso a on a.AccesoId = ra.AccesoId
                            inner join DUA_AccesoMaestro am on am.AccesoMaestroId = a.AccesoMaestroId
                            where ra.RolId = :rolId and a.MostrarEnMenu = 1";

			ISQLQuery query = Session.CreateSQLQuery(HQL);
			query.SetInt32("rolId", rolId);
			return query.ListBeanTransformer<DUA_RolAccesoLite>();
	    }
    }
}
