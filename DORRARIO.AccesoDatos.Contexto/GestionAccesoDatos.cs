/*
 * Finds Gestion entities whose Nombre begins with filtro, using a criteria query on the inherited
 * Session.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class GestionAccesoDatos : DataAccessBasic<Gestion>, IGestionAccesoDatos
    {
        public IList<Gestion> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(Gestion));
            // filtro is not escaped, so any % or _ inside it also acts as a wildcard.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<Gestion>();
        }
    }
}
