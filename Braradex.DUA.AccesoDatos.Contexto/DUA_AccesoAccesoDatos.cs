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
    /// Mapea los acceso por medio de NHibernate
    /// </summary>
    public class DUA_AccesoAccesoDatos : DataAccessBasic<DUA_Acceso>, IDUA_AccesoAccesoDatos
    {
        #region Constructores

        public DUA_AccesoAccesoDatos() { }

        #endregion


        /// <summary>
        /// Prefix match on Nombre; an empty filter returns every access, and "%" or "_" in the
        /// filter act as wildcards.
        /// </summary>
        public IList<DUA_Acceso> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_Acceso));
            criteria.Add(Restrictions.Like("Nombre", (filtro) + "%"));
            return criteria.List<DUA_Acceso>();
        }

        /// <summary>
        /// Returns every access under the given master access, or an empty list when none belong to
        /// it.
        /// </summary>
        public IList<DUA_Acceso> BuscarPorAccesoMaestroId(int accesoMaestroId)
        {
            string HQL = "from DUA_Acceso a where a.AccesoMaestro.Id = :accesoMaestroId";
            IQuery query = Session.CreateQuery(HQL);
            query.SetInt32("accesoMaestroId", accesoMaestroId);
            return query.List<DUA_Acceso>();
        }


        /// <summary>
        /// Obtiene un Acceso a partir de su Accion
        /// </summary>
        /// <param name="accion">Nombre de la accion</param>
        /// <returns>Acceso</returns>
        public DUA_Acceso BuscarPorAccion(string accion)
        {
            // Like with no "%" appended, so an exact value matches only itself, while wildcards
            // typed in the value still widen it. Only the first match is returned, or null when
            // none match.
            ICriteria criteria = Session.CreateCriteria(typeof(DUA_Acceso));
            criteria.Add(Restrictions.Like("Accion", accion));
            return criteria.List<DUA_Acceso>().FirstOrDefault();
        }

        /// <summary>
        /// Obtiene el acceso para un controlador y una acciondeterminados
        /// </summary>
        /// <param name="controlador">Nombre del controlador</param>
        /// <param name="accion">Nombre de la accion</param>
        /// <returns>Acceso para el controlador en la accion determinada</returns>
        public DUA_Acceso BuscarPorAccion(string controlador, string accion)
        {
            // Both the action and the master access's controller must match exactly. When several
            // rows match, only the first is returned; null when none match.
            string hbSQL = "from DUA_Acceso a where a.Accion = :accion and a.AccesoMaestro.Controlador = :controlador";
            IQuery query = Session.CreateQuery(hbSQL);
            query.SetAnsiString("controlador",controlador);
            query.SetAnsiString("accion",accion);

            return query.List<DUA_Acceso>().FirstOrDefault();
        }
    }
}
