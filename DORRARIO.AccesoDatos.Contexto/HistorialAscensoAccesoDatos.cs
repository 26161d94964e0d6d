/*
 * Reads a person's promotion history rows with HQL on the inherited NHibernate session, matching
 * the person by name prefix, by Guid or by numeric Id. Each method builds its own query and
 * returns all matching rows as a list, which is empty when nothing matches.
 */
using Braradex.DataAccess.Contracts;
using Braradex.DataAccess.Hibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class HistorialAscensoAccesoDatos : DataAccessBasic<HistorialAscenso>, IHistorialAscensoAccesoDatos
    {
        public HistorialAscensoAccesoDatos() : base() { }


        public IList<HistorialAscenso> BuscarPorFiltro(string filtro)
        {
            var query = Session.CreateQuery("from HistorialAscenso ha where ha.Persona.Nombre1 like :filtro OR ha.Persona.ApellidoPaterno like :filtro");
            // The single :filtro parameter feeds both conditions, so 'Ro' matches a row whose
            // Nombre1 or ApellidoPaterno starts with 'Ro'.
            query.SetAnsiString("filtro", filtro + "%");
            return query.List<HistorialAscenso>();
        }

        public IList<HistorialAscenso> GetPorPersonaGuid(string guid)
        {
            var hql = "from HistorialAscenso ha where ha.Persona.Guid = :guid";
            var query = Session.CreateQuery(hql);
            // The Guid is matched exactly, with no wildcard, and is bound as an ANSI string.
            query.SetAnsiString("guid", guid);
            return query.List<HistorialAscenso>();
        }

        public IList<HistorialAscenso> GetPorPersonaId(int personaId)
        {
            var hql = "from HistorialAscenso ha where ha.Persona.Id = :personaId";
            var query = Session.CreateQuery(hql);
            query.SetInt32("personaId", personaId);
            return query.List<HistorialAscenso>();
        }
    }
}
