/*
 * Queries Persona records in four ways: free-text name searches, a paged search that also returns
 * the total count, a lookup by Guid, and a native SQL selection of graduates of one arma who have
 * no assigned destination in a given gestion. The name searches use HQL with contains matching.
 * The paged search sends its page query and its count query together as one multi-query, so both
 * apply the same filter.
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
using Braradex.Core.Data;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class PersonaAccesoDatos : DataAccessBasic<Persona>, IPersonaAccesoDatos
    {
        public PersonaAccesoDatos() : base() { }

        public IList<Persona> BuscarPorFiltro(string filtro)
        {
            // The two surnames and the first name are joined with single spaces before matching,
            // so 'Perez Lopez' finds a person stored as Perez, Lopez, Juan. Text that spans two
            // names matches only when its spacing is the same.
            var sql = @"from Persona p 
                                           where (p.ApellidoPaterno+' '+p.ApellidoMaterno+' '+p.Nombre1) like :filtro";
            var query = Session.CreateQuery(sql); 
            query.SetAnsiString("filtro", "%" + filtro + "%"); 
            return query.List<Persona>();
        }

        public IList<Persona> BuscarPorFiltro(string nombres, string apellidoPaterno, string apellidoMaterno)
        {
            var sql = @"from Persona p 
                                           where p.ApellidoPaterno like :apellidoPaterno AND
                                                 p.ApellidoMaterno like :apellidoMaterno AND
                                                 p.Nombre1 like :nombres";
            var query = Session.CreateQuery(sql);
            // Each part is a contains match and all three must hold. An empty part becomes '%%',
            // which accepts any non-null value in that column.
            query.SetAnsiString("apellidoPaterno", "%" + apellidoPaterno + "%");
            query.SetAnsiString("apellidoMaterno", "%" + apellidoMaterno + "%");
            query.SetAnsiString("nombres", "%" + nombres + "%");
            return query.List<Persona>();
        }

        public DataPager<Persona> PaginarPorFiltro(string filtro, int filas, int numPagina)
        {
            // numPagina starts at zero. With 10 rows per page, numPagina 2 skips 20 rows and
            // returns rows 21 to 30.
            var first = filas * numPagina;

            var sql = @"from Persona p where p.ApellidoPaterno like :filtro OR
                                           p.ApellidoMaterno like :filtro OR
                                           p.Nombre1 like :filtro";

            // The count query reuses the same where clause without ordering or limits. The one
            // SetAnsiString call binds :filtro in both queries.
            return Session.CreateMultiQuery()
                            .Add(Session.CreateQuery(sql + " order by p.ApellidoPaterno")
                                    .SetMaxResults(filas).SetFirstResult(first))
                            .Add("select count(p.Id) " + sql)
                            .SetAnsiString("filtro", "%" + filtro + "%")
                            .DoDataPager<Persona>();
        }

        public Persona GetByGuid(string guid)
        {
            var hql = "from Persona where Guid = :guid";
            var query = Session.CreateQuery(hql);
            query.SetAnsiString("guid", guid);
            // Returns null when no Persona has this Guid and throws when more than one does.
            return query.UniqueResult<Persona>();
        }


        public IList<Persona> GetAntiguosNoDestinados(int numAntiguedad, int gestionId, DateTime FechaEgreso, int armaId)
        {
            // T-SQL variables take the bound parameters once so the subquery and the main query
            // can both reuse them. A candidate must belong to the arma, have exactly this
            // FechaEgreso, have no DestinoAsignado in the gestion under the same arma, and have a
            // NumAntiguedadEgreso strictly below numAntiguedad. With numAntiguedad 5, only values
            // below 5 qualify, and results are sorted lowest first.
            var sql = @"declare @armaId int = :armaId,
		                        @gestionId int = :gestionId,
		                        @numAntiguedad int = :numAntiguedad,
		                        @FechaEgreso datetime = :FechaEgreso


                        select dp.*, p.* from Persona p
                        inner join DUA_Persona dp on dp.PersonaId = p.PersonaId
                        inner join PersonaArma pa on pa.PersonaId = p.PersonaId
                        inner join Arma a on a.ArmaId = pa.ArmaId
                        where a.ArmaId = @armaId AND p.FechaEgreso = @FechaEgreso and 
		                        p.PersonaId not in (select tda.PersonaId from DestinoAsignado tda 
							                        inner join PersonaArma tpa on tpa.PersonaId = tda.PersonaId 
							                        where tda.GestionId = @gestionId and tpa.ArmaId = @armaId)
		                        AND p.NumAntiguedadEgreso < @numAntiguedad
                                order by p.NumAntiguedadEgreso";

            // AddEntity maps the returned columns onto Persona objects.
            var query = Session.CreateSQLQuery(sql).AddEntity(typeof(Persona));
            query.SetInt32("numAntiguedad", numAntiguedad);
            query.SetInt32("gestionId", gestionId);
            query.SetDateTime("FechaEgreso", FechaEgreso);
            query.SetInt32("armaId", armaId);    
            return query.List<Persona>();


        }
    }
}
