/*
 * Gives region data access built on DataAccessBasic, with one extra query that matches Nombre by
 * prefix.
 */
using System.Collections.Generic;

#region Herencias

using Braradex.DataAccess.Hibernate;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using NHibernate;
using NHibernate.Criterion;

#endregion

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Mapea las regiones por medio de NHibernate
    /// </summary>
    public class DUA_RegionAccesoDatos : DataAccessBasic<DUA_Region>, IDUA_RegionAccesoDatos
    {
        #region Constructores

        public DUA_RegionAccesoDatos() { }

        #endregion

        public IList<DUA_Region> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_Region));
            // The filter becomes a LIKE pattern with a trailing %, so "Nor" returns "Norte" and
            // "Noroeste". An empty filter lists every region that has a Nombre.
            criteria.Add(Restrictions.Like("Nombre", (filtro) + "%"));
            return criteria.List<DUA_Region>();
        }
    }
}
