/*
 * Lists SmtpConfig rows whose HostName starts with the given text, using an NHibernate criteria
 * query on the inherited session.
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
    public class SmtpConfigAccesoDatos : DataAccessBasic<SmtpConfig>, ISmtpConfigAccesoDatos
    {
        public SmtpConfigAccesoDatos() : base() { }


        public IList<SmtpConfig> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(SmtpConfig));
            // This is a prefix match, so 'mail' matches 'mail01' and 'mailhost'. A null filtro
            // becomes '%' and matches every non-null HostName.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("HostName", filtro + "%"));
            return criteria.List<SmtpConfig>();
        }
    }
}
