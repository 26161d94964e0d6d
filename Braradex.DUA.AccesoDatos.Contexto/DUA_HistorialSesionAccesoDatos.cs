/*
 * Queries session history rows through NHibernate in two ways: a prefix search on Accion, and a
 * listing of every history entry tied to one user session by that session's id.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Hibernate;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using NHibernate;
using NHibernate.Criterion;

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Mapea los historialsesiones por medio de NHibernate
    /// </summary>
    public class DUA_HistorialSesionAccesoDatos : DataAccessBasic<DUA_HistorialSesion>, IDUA_HistorialSesionAccesoDatos
    {
        #region Constructores

        public DUA_HistorialSesionAccesoDatos() { }

        #endregion

        public IList<DUA_HistorialSesion> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_HistorialSesion));
            // Prefix match: "Log" matches both "Login" and "Logout". A null or empty filter gives
            // "%" and returns every row with a non-NULL Accion.
            criteria.Add(Restrictions.Like("Accion", (filtro) + "%"));
            return criteria.List<DUA_HistorialSesion>();
        }

        public IList<DUA_HistorialSesion> ListaHistorialPorId(int Id)
        {
            // The HQL walks the SesionUsuario association, so Id is the session's id, not a
            // history row's id. An id with no history gives an empty list, not null.
            string HQL = "from DUA_HistorialSesion hs where hs.SesionUsuario.Id = :SessionId";
            IQuery query = Session.CreateQuery(HQL);
            query.SetInt32("SessionId", Id);
            return query.List<DUA_HistorialSesion>();
        }
    }
}
