/*
 * Searches HistorialAntecedente records by the start of their Descripcion, using an NHibernate
 * criteria query on the session inherited from DataAccessBasic.
 */
using Braradex.DataAccess.Contracts;
using Braradex.DataAccess.Hibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class HistorialAntecedenteAccesoDatos : DataAccessBasic<HistorialAntecedente>, IHistorialAntecedenteAccesoDatos
    {
        public HistorialAntecedenteAccesoDatos() : base() { }


        public IList<HistorialAntecedente> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(HistorialAntecedente));
            // Appending % makes this a prefix match, so 'Rev' matches 'Revision'. A null filtro
            // becomes '%' and matches every non-null Descripcion.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Descripcion", filtro + "%"));
            return criteria.List<HistorialAntecedente>();
        }
    }
}
