/*
 * Searches Comando records by the first name of their linked Persona, using an HQL query on the
 * inherited Session.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using NHibernate.Criterion;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class ComandoAccesoDatos : DataAccessBasic<Comando>, IComandoAccesoDatos
    {
        public IList<Comando> BuscarPorFiltro(string filtro)
        {
            var query = Session.CreateQuery("from Comando da where da.Persona.Nombre1 like :filtro");
            // Bound as an ANSI string with a trailing %, so only names starting with filtro match.
            query.SetAnsiString("filtro", filtro + "%");

            return query.List< Comando>();
        }

    }
}
