/*
 * Lists TipoCargoComando rows whose Nombre starts with the given text, using a criteria query on
 * the session inherited from DataAccessBasic.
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
    public class TipoCargoComandoAccesoDatos : DataAccessBasic<TipoCargoComando>, ITipoCargoComandoAccesoDatos
    {
        public TipoCargoComandoAccesoDatos() : base() { }


        public IList<TipoCargoComando> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(TipoCargoComando));
            // The % is appended, not prepended, so only names that begin with filtro match. A null
            // filtro matches every non-null Nombre.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<TipoCargoComando>();
        }
    }
}
