/*
 * Looks up military units through the NHibernate Session inherited from DataAccessBasic, mixing
 * Criteria, HQL, QueryOver and one raw SQL batch. Each method builds its own query on that Session
 * and returns either entities or, for destination suggestions, UnidadAsignadaInfo rows shaped by
 * column aliases. Root and dependent lookups sort their results by Nombre in memory after loading.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using NHibernate.Criterion;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Lites;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class UnidadMilitarAccesoDatos : DataAccessBasic<UnidadMilitar>, IUnidadMilitarAccesoDatos
    {

        public IList<UnidadMilitar> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(UnidadMilitar));
            // The filter is wrapped in % on both sides so it matches anywhere in Nombre: filtro
            // "Norte" becomes "%Norte%"; a null filtro concatenates as nothing, giving "%%".
            criteria.Add(Restrictions.Like("Nombre", "%" + filtro + "%"));

            return criteria.List<UnidadMilitar>();
        }

        public IList<UnidadAsignadaInfo> GetDestinosSugerentes(int personaId, int gestionId)
        {
            // The batch reads the person's current ArmaId and FechaEgreso, then the lowest GradoId
            // in their HistorialAscenso, and keeps RequerimientoConfig rows for the gestión that
            // match both and whose promotion range contains FechaEgreso. HAVING drops configs
            // whose DestinoAsignado count has reached NumPersonas: NumPersonas 5 with 3 assigned
            // stays and yields Disponibles 2. In the table variable, Asignados holds NumPersonas
            // and Ocupados holds the count. If the person has no current arma or no history row,
            // the variables stay null, the comparisons fail and no rows come back.
            string consulta = @"declare @PersonaId int = :personaId,
		                        @GestionId int = :gestionId

                        --revisar los destinos anteriores

                        declare @ArmaId int,
                                @GradoId int,
                                @FechaEgreso datetime

                        select @armaId = ArmaId,
	                           @FechaEgreso = p.FechaEgreso 
						                        from PersonaArma pa 
						                        inner join Persona p on p.PersonaId = pa.PersonaId
						                        where p.PersonaId = @PersonaId and pa.EsActual = 1
                        select top 1 @GradoId = g.GradoId from HistorialAscenso ha 
						                        inner join Grado g on g.GradoId = ha.GradoId
						                        where ha.PersonaId = @PersonaId
						                        order by g.GradoId

                       declare @UnidadTable table (UnidadId int, Asignados int, Ocupados int, GuidRequerimiento varchar(500))
                        insert into @UnidadTable(UnidadId, Asignados, Ocupados, GuidRequerimiento) 
                        select um.UnidadMilitarId, rc.NumPersonas, COUNT(da.DestinoAsignadoId) Asignados, rc.Guid
                        from UnidadMilitar um 
                        inner join RequerimientoConfig rc on rc.UnidadMilitarId = um.UnidadMilitarId 
                        left join DestinoAsignado da on da.RequerimientoConfigId = rc.RequerimientoConfigId
                        where rc.GestionId = @gestionId 
	                        and rc.ArmaId = @ArmaId 
	                        and rc.GradoId = @GradoId 
	                        and @FechaEgreso between rc.PromocionDesde and rc.PromocionHasta
                        group by um.UnidadMilitarId, rc.NumPersonas, rc.Guid
                        having COUNT(da.DestinoAsignadoId) < rc.NumPersonas


                        select	GuidRequerimiento = ut.GuidRequerimiento,
		                        GuidUnidad = um.Guid,
                                um.Codigo, 
		                        um.Nombre, 
		                        um.Descripcion, 
		                        um.Direccion, 
		                        um.Email, 
		                        Latitud = cast(um.Latitud as float) ,
		                        Longitud = cast(um.Longitud as float), 
		                        ut.Asignados, 
		                        ut.Ocupados,
		                        Disponibles = ut.Asignados - ut.Ocupados 
                        from UnidadMilitar um
                        inner join @UnidadTable ut on ut.UnidadId = um.UnidadMilitarId
                        ";

            ISQLQuery query = Session.CreateSQLQuery(consulta);

            query.SetInt32("personaId", personaId);
            query.SetInt32("gestionId", gestionId);

            // The select's aliases, such as GuidUnidad and Disponibles, and the float casts on
            // Latitud and Longitud, shape the columns handed to ListBeanTransformer for
            // UnidadAsignadaInfo.
            return query.ListBeanTransformer<UnidadAsignadaInfo>();
        }

        public UnidadMilitar GetPorGuid(string guid)
        {
            string hql = "from UnidadMilitar um where um.Guid = :guid";
            var query = Session.CreateQuery(hql);
            // The guid is bound as a non-Unicode string; UniqueResult returns null when nothing
            // matches and throws if more than one unit shares the guid.
            query.SetAnsiString("guid", guid);
            return query.UniqueResult<UnidadMilitar>();
        }

        public IList<UnidadMilitar> GetUnidadesRaiz()
        {
            // Units with no UnidadPadre are the tops of the hierarchy; ordering happens with LINQ
            // after the list is loaded, not in SQL.
            var retorno = Session.QueryOver<UnidadMilitar>()
                .Where(p => p.UnidadPadre == null)
                .List<UnidadMilitar>();

            return retorno.OrderBy(p => p.Nombre).ToList();
        }

        public IList<UnidadMilitar> GetDependientesDeUnidad(int unidadId)
        {
            // Returns only direct children of unidadId, not deeper descendants, so walking the
            // tree takes one call per level.
            var retorno = Session.QueryOver<UnidadMilitar>()
                .Where(p => p.UnidadPadre.Id == unidadId)
                .List<UnidadMilitar>();

            return retorno.OrderBy(p => p.Nombre).ToList();
        }
    }
}
