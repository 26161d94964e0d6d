/*
 * Lists TipoUnidad rows whose Nombre starts with the given text, using an NHibernate criteria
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
    public class TipoUnidadAccesoDatos : DataAccessBasic<TipoUnidad>, ITipoUnidadAccesoDatos
    {
        public TipoUnidadAccesoDatos() : base() { }


        public IList<TipoUnidad> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(TipoUnidad));
            // This is a prefix match, so 'Ba' finds 'Batallon' but not 'Subbase'. A null filtro
            // becomes '%' and matches every non-null Nombre.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<TipoUnidad>();
        }
    }
}
