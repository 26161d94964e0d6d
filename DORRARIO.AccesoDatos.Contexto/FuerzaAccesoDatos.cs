/*
 * Finds Fuerza entities whose Nombre starts with filtro, using an NHibernate criteria query on the
 * inherited Session.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class FuerzaAccesoDatos : DataAccessBasic<Fuerza>, IFuerzaAccesoDatos
    {
        public IList<Fuerza> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(Entidades.Fuerza));
            // An empty filtro gives "%" and returns every Fuerza with a non-null Nombre.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<Fuerza>();
        }
    }

}
