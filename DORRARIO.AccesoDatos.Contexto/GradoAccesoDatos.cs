/*
 * Looks up Grado rows, either by a name prefix or as the single grade picked from a person's
 * promotion history, using Session, the NHibernate session inherited from DataAccessBasic.
 */
using Braradex.DataAccess.Contracts;
using Braradex.DataAccess.Hibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class GradoAccesoDatos : DataAccessBasic<Grado>, IGradoAccesoDatos
    {
        public GradoAccesoDatos() : base() { }


        public IList<Grado> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(Grado));
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<Grado>();
        }

        public Grado GetPorPersonaId(int PersonaIdSession)
        {
            // Takes the Grado of every HistorialAscenso row for the person, so the list can hold
            // one grade per promotion record.
            var grados = Session.QueryOver<HistorialAscenso>().Where(q => q.Persona.Id == PersonaIdSession).Select(q => q.Grado).List<Grado>();
            // The ordering happens in memory. For levels 3, 1 and 2 the grade with level 1 is
            // returned, and a person with no history gives null.
            return grados.OrderBy(p => p.NivelJerarquico).FirstOrDefault();
        }
    }
}
