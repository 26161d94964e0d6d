/*
 * Reads the links between a person and an arma in three ways: by Descripcion prefix, as the first
 * link of a person found by numeric Id, or as all links of a person found by Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Braradex.DataAccess.Hibernate;
using DORRARIO.AccesoDatos.Contratos;
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class PersonaArmaAccesoDatos : DataAccessBasic<PersonaArma>, IPersonaArmaAccesoDatos
    {
        public PersonaArmaAccesoDatos() : base() { }

        public IList<PersonaArma> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(PersonaArma));
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Descripcion", filtro + "%"));
            return criteria.List<PersonaArma>();
        }


        public PersonaArma GetPorPersonaId(int personaId)
        {
            // All of the person's links are loaded and the first is taken, in the order the
            // database returns them. A person with no links gives null.
            var personas = Session.QueryOver<PersonaArma>().Where(pa => pa.Persona.Id == personaId).List<PersonaArma>();
            return personas.FirstOrDefault();
        }

        public IList<PersonaArma> GetPorPersonaGuid(string guid)
        {
            var hql = "from PersonaArma pa where pa.Persona.Guid = :guid";
            var query = Session.CreateQuery(hql);
            // Matches the person's Guid exactly and returns every link of that person.
            query.SetAnsiString("guid", guid);
            return query.List<PersonaArma>();
        }
    }
}
