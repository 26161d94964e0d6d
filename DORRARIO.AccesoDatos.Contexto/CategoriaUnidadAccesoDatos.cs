/*
 * Finds CategoriaUnidad entities whose Nombre starts with the given text, using an NHibernate
 * criteria query on the inherited Session.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class CategoriaUnidadAccesoDatos : DataAccessBasic<CategoriaUnidad>, ICategoriaUnidadAccesoDatos
    {
        public IList<CategoriaUnidad> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(CategoriaUnidad));
            // The trailing % makes this a prefix match: "Ter" matches "Terrestre" but not
            // "Aterrizaje".
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<CategoriaUnidad>();
        }
    }
}
