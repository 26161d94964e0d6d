/*
 * Lists RegionUnidad rows whose Nombre starts with the given text, using an NHibernate criteria
 * query on the session inherited from DataAccessBasic.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using Braradex.DataAccess.Hibernate;
using DORRARIO.AccesoDatos.Contratos;
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;


namespace DORRARIO.AccesoDatos.Contexto
{
    public class RegionUnidadAccesoDatos : DataAccessBasic<RegionUnidad>, IRegionUnidadAccesoDatos
    {
        public RegionUnidadAccesoDatos() : base() { }


        public IList<RegionUnidad> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(RegionUnidad));
            // This is a prefix match, so 'Nor' matches 'Norte'. An empty filtro becomes '%' and
            // lists every row that has a Nombre.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<RegionUnidad>();
        }
    }
}
