/*
 * Reads address-type records through NHibernate, with a prefix search on Nombre alongside the base
 * class queries.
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
    /// Mapea los tipodirecciones por medio de NHibernate
    /// </summary>
    public class DUA_TipoDireccionAccesoDatos : DataAccessBasic<DUA_TipoDireccion>, IDUA_TipoDireccionAccesoDatos
    {
        #region Constructores

        public DUA_TipoDireccionAccesoDatos() { }

        #endregion

        public IList<DUA_TipoDireccion> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_TipoDireccion));
            // A trailing % turns the filter into a starts-with test, so "Res" finds "Residencial".
            // Characters such as % or _ inside the filter also act as wildcards.
            criteria.Add(Restrictions.Like("Nombre", (filtro) + "%"));
            return criteria.List<DUA_TipoDireccion>();
        }
    }
}
