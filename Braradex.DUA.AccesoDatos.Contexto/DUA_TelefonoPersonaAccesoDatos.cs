/*
 * Provides data access for a person's phone entries over NHibernate, adding a Descripcion prefix
 * search to what DataAccessBasic supplies.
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
    /// Mapea los telefonopersonas por medio de NHibernate
    /// </summary>
    public class DUA_TelefonoPersonaAccesoDatos : DataAccessBasic<DUA_TelefonoPersona>, IDUA_TelefonoPersonaAccesoDatos
    {
        #region Constructores

        public DUA_TelefonoPersonaAccesoDatos() { }

        #endregion

        public IList<DUA_TelefonoPersona> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_TelefonoPersona));
            // The filter plus % forms the LIKE pattern, so "Cas" finds "Casa". A null or empty
            // filter yields "%" and every row with a non-NULL description.
            criteria.Add(Restrictions.Like("Descripcion", (filtro) + "%"));
            return criteria.List<DUA_TelefonoPersona>();
        }
    }
}
