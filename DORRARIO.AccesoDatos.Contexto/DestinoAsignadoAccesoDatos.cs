/*
 * Queries DestinoAsignado assignments through the inherited NHibernate Session: name searches over
 * the linked Persona, lookups by person, gestion or Guid, and a report built by a stored
 * procedure. The name search and the single-person lookup each have an overload narrowed to one
 * gestion.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using NHibernate.Linq;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class DestinoAsignadoAccesoDatos : DataAccessBasic<DestinoAsignado>, IDestinoAsignadoAccesoDatos
    {
        public IList<DestinoAsignado> BuscarPorFiltro(string filtro)
        {
            // Any of the three name fields may match, and each uses the same prefix pattern.
            var query = Session.CreateQuery(@"from DestinoAsignado da where da.Persona.ApellidoPaterno like :filtro OR
                                           da.Persona.ApellidoMaterno like :filtro OR
                                           da.Persona.Nombre1 like :filtro");
            query.SetAnsiString("filtro", filtro + "%");

            return query.List<DestinoAsignado>();
        }

        public IList<DestinoAsignado> BuscarPorFiltro(string filtro, int gestionId)
        {
            // The OR group is in parentheses so the gestion condition applies to all three name
            // tests.
            var query = Session.CreateQuery(@"from DestinoAsignado da 
                                           where (da.Persona.ApellidoPaterno like :filtro OR
                                           da.Persona.ApellidoMaterno like :filtro OR
                                           da.Persona.Nombre1 like :filtro) 
                                               and da.Gestion.Id = :gestionId");
            // Unlike the one-argument overload, % on both sides makes this a contains match: "ez"
            // finds "Pérez" here but not there.
            query.SetAnsiString("filtro", "%" + filtro + "%");
            query.SetInt32("gestionId", gestionId);
            return query.List<DestinoAsignado>();
        }


        public IList<DestinoAsignado> GetPorPersonaId(int PersonaIdSession)
        {
            return Session.QueryOver<DestinoAsignado>().Where(q => q.Persona.Id == PersonaIdSession).List();
        }

        public DestinoAsignado GetPorPersonaId(int PersonaIdSession, int GestionId)
        {
            // Expects at most one assignment per person and gestion; no match gives null.
            return Session.QueryOver<DestinoAsignado>().Where(q => q.Persona.Id == PersonaIdSession && q.Gestion.Id == GestionId).SingleOrDefault<DestinoAsignado>();
        }

        public DestinoAsignado GetPorGuid(string guidAsignacion)
        {


            var query = Session.CreateQuery(@"from DestinoAsignado da where da.Guid =  :guidAsignacion");
            query.SetAnsiString("guidAsignacion", guidAsignacion);
            // UniqueResult returns null when no assignment has this Guid.
            return query.UniqueResult<DestinoAsignado>();
        }

        public IList<DestinoAsignado> GetPorGestion(int gestionId)
        {
            return Session.QueryOver<DestinoAsignado>().Where
          (q => q.Gestion.Id == gestionId).List();
        }

        public IList<DTODestinoAsignado> GetReportePorGestion(int gestionId)
        {
            // Runs a stored procedure with the gestion id as its only parameter; its rows are
            // returned as DTODestinoAsignado objects rather than mapped entities.
            string query = "exec siodge_reporte_destinoAsignado :gestionId";
            var q = Session.CreateSQLQuery(query);
            q.SetInt32("gestionId", gestionId);
            return q.ListBeanTransformer<DTODestinoAsignado>();
        }
    }
}
