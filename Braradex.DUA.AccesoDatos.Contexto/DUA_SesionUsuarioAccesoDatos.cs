/*
 * Finds user sessions through NHibernate, either by a prefix of the browser name or by the exact
 * session key stored with the session.
 */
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
    /// Mapea los sesionusuarios por medio de NHibernate
    /// </summary>
    public class DUA_SesionUsuarioAccesoDatos : DataAccessBasic<DUA_SesionUsuario>, IDUA_SesionUsuarioAccesoDatos
    {
        #region Constructores

        public DUA_SesionUsuarioAccesoDatos() { }

        #endregion

        public IList<DUA_SesionUsuario> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_SesionUsuario));
            // Matches Navegador by prefix. An empty or null filter returns every session that has
            // a browser value.
            criteria.Add(Restrictions.Like("Navegador", (filtro) + "%"));
            return criteria.List<DUA_SesionUsuario>();
        }

        public DUA_SesionUsuario BuscarPorLlaveSesion(string SessionKey)
        {
            string HQL = "from DUA_SesionUsuario su where su.LlaveSesion = :SessionKey";
            IQuery query = Session.CreateQuery(HQL);
            // The key is bound as a non-Unicode string and compared with =, so it must match
            // exactly. An unknown key gives null rather than an exception.
            query.SetAnsiString("SessionKey", SessionKey);
            return query.List<DUA_SesionUsuario>().FirstOrDefault();
        }
    }
}
