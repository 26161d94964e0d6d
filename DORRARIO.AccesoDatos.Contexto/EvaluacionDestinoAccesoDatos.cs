/*
 * Retrieves EvaluacionDestino records by description prefix, or by the Guid of either the person
 * or the assignment they evaluate, following the path from EvaluacionDestino to DestinoAsignado to
 * Persona.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class EvaluacionDestinoAccesoDatos : DataAccessBasic<EvaluacionDestino>, IEvaluacionDestinoAccesoDatos
    {
        public IList<EvaluacionDestino> BuscarPorFiltro(string filtro)
        {
            var query = Session.CreateQuery(@"from EvaluacionDestino da where da.Descripcion like :filtro");
            query.SetAnsiString("filtro", filtro + "%");

            return query.List<EvaluacionDestino>();
        }

        public IList<EvaluacionDestino> GetPorPersonaGuid(string guid)
        {
            // The Where applies to Persona after the two joins, yet the list still returns
            // EvaluacionDestino roots.
            var query = Session.QueryOver<EvaluacionDestino>().JoinQueryOver(x => x.DestinoAsignado).JoinQueryOver(d => d.Persona).Where(p => p.Guid == guid);
            return query.List();
        }

        public IList<EvaluacionDestino> GetPorDestinoGuid(string guid)
        {
            // Matches on the assignment's own Guid, not the person's as in GetPorPersonaGuid.
            string hql = "from EvaluacionDestino ed where ed.DestinoAsignado.Guid = :guid";
            var query = Session.CreateQuery(hql);
            query.SetAnsiString("guid", guid);
            return query.List<EvaluacionDestino>();

        }
    }
}
