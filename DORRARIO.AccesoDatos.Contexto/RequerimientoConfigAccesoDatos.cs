/*
 * Reads and checks RequerimientoConfig rows. Each row is tied to a military unit, an arma, a grado
 * and a gestion, and optionally to an especialidad and a command post type. HQL queries find rows
 * by unit name, by unit and gestion, or by Guid. A native T-SQL batch reports whether another row
 * already holds the same combination, and a stored procedure supplies report rows for a gestion
 * and a list of units.
 */
using Braradex.DataAccess.Contracts;
using Braradex.DataAccess.Hibernate;
using NHibernate;
using NHibernate.Transform;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class RequerimientoConfigAccesoDatos : DataAccessBasic<RequerimientoConfig>, IRequerimientoConfigAccesoDatos
    {
        public RequerimientoConfigAccesoDatos() : base() { }


        public IList<RequerimientoConfig> BuscarPorFiltro(string filtro)
        {
            var hql = "from RequerimientoConfig rc where rc.UnidadMilitar.Nombre like :filtro";
            var query = Session.CreateQuery(hql);
            // A prefix match on the unit name that covers every gestion.
            query.SetAnsiString("filtro", filtro + "%");      
            return query.List<RequerimientoConfig>();
        }

        public IList<RequerimientoConfig> BuscarPorFiltro(string filtro, int gestionId)
        {
            var hql = "from RequerimientoConfig rc where rc.UnidadMilitar.Nombre like :filtro and rc.Gestion.Id = :gestionId";
            var query = Session.CreateQuery(hql);
            // Unlike the one-argument overload, this is a contains match and is limited to one
            // gestion. 'Batallon' with gestionId 4 finds 'Primer Batallon' only among the rows
            // whose Gestion has Id 4.
            query.SetAnsiString("filtro", "%" + filtro + "%");
            query.SetInt32("gestionId", gestionId);
            return query.List<RequerimientoConfig>();
        }

        public RequerimientoConfig GetPorGuid(string guidRequerimiento)
        {
            var hql = "from RequerimientoConfig um where um.Guid = :guidRequerimiento";
            var query = Session.CreateQuery(hql);
            query.SetAnsiString("guidRequerimiento", guidRequerimiento);
            // Returns null when no row has this Guid and throws when more than one does.
            return query.UniqueResult<RequerimientoConfig>();
        }

        public IList<RequerimientoConfig> GetPorUnidadGuid(string guid, int gestionId)
        {
            // Returns every configuration of the unit with this Guid within the given gestion.
            var hql = "from RequerimientoConfig rc where rc.UnidadMilitar.Guid = :guid and rc.Gestion.Id = :gestionId";
            var query = Session.CreateQuery(hql);
            query.SetAnsiString("guid", guid);
            query.SetInt32("gestionId", gestionId);
            return query.List<RequerimientoConfig>();
        }

        /// <summary>
        /// Returns true when another RequerimientoConfig has the same unit, arma and grado and also
        /// agrees on the optional especialidad and command post type. UnidadMilitar, Arma and Grado
        /// must be set, because their Id is read with no null check.
        /// </summary>
        public bool ExisteDuplicado(RequerimientoConfig entidad)
        {
            // Zero stands for "any". A null Especialidad or TipoCargoComando is bound as 0, which
            // makes its condition true, and the left joins keep rows that have no such link. For
            // example, a config with no especialidad clashes with any row for the same unit, arma
            // and grado, whatever that row's especialidad.
            var hql = @"declare @UnidadMilitarId int = :UnidadMilitarId,
                                @ArmaId int = :ArmaId,
                                @GradoId int = :GradoId,
                                @EspecialidadId int = :EspecialidadId,
                                @TipoCargoComandoId int = :TipoCargoComandoId 


                        if exists (
			                        select rc.RequerimientoConfigId from RequerimientoConfig rc
			                        inner join UnidadMilitar um on um.UnidadMilitarId = rc.UnidadMilitarId
			                        inner join Arma a on a.ArmaId = rc.ArmaId
			                        inner join Grado g on g.GradoId = rc.GradoId
                                    left join TipoCargoComando tc on tc.TipoCargoComandoId = rc.TipoCargoComandoId
			                        left join Especialidad e on e.EspecialidadId = rc.EspecialidadId
			                        where um.UnidadMilitarId = @UnidadMilitarId
				                          and a.ArmaId = @ArmaId
				                          and g.GradoId = @GradoId
                                          and (tc.TipoCargoComandoId = @TipoCargoComandoId OR @TipoCargoComandoId = 0)
				                          and (e.EspecialidadId = @EspecialidadId OR @EspecialidadId = 0)
                                          and (rc.RequerimientoConfigId <> :RequerimientoConfigId)
	                               )
	                               select 1 as Result
                        else
                                   select 0 as Result	";
            var query = Session.CreateSQLQuery(hql);
            query.SetInt32("UnidadMilitarId", entidad.UnidadMilitar.Id);
            query.SetInt32("ArmaId", entidad.Arma.Id);
            query.SetInt32("GradoId", entidad.Grado.Id);
            query.SetInt32("EspecialidadId", entidad.Especialidad != null ? entidad.Especialidad.Id : 0);
            query.SetInt32("TipoCargoComandoId", entidad.TipoCargoComando != null ? entidad.TipoCargoComando.Id : 0);
            // Leaves the entity's own row out, so checking an already saved entity does not report
            // it as its own duplicate.
            query.SetInt32("RequerimientoConfigId", entidad.Id);
            // The batch selects 1 or 0 under the name Result, which is read back as a Boolean.
            query.AddScalar("Result", NHibernate.NHibernateUtil.Boolean);
            return query.UniqueResult<bool>();
        }

        public IList<DTORequerimientoConfig> GetConfigReporte(int gestionId, List<string> unidadIds)
        {
            var hql = @" exec siodge_reporte_requerimientoconfig :gestionId, :unidadIds";
            var query = Session.CreateSQLQuery(hql);
            query.SetInt32("gestionId", gestionId);
            // The unit ids are sent as one comma-separated string, so ["3", "7"] becomes "3,7". A
            // null or empty list sends an empty string.
            if (unidadIds != null && unidadIds.Count > 0)
                query.SetAnsiString("unidadIds", string.Join(",", unidadIds));
            else
                query.SetAnsiString("unidadIds", string.Empty);
            return query.ListBeanTransformer<DTORequerimientoConfig>();
        }
    }
}
