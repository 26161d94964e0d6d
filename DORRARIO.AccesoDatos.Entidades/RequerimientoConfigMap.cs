/*
 * Binds the RequerimientoConfig entity to dbo.RequerimientoConfig. Each row combines references to
 * one Arma, Especialidad, Gestion, Grado, TipoCargoComando and UnidadMilitar, and stores a number
 * of people, who authorised and registered it, and a PromocionDesde to PromocionHasta range.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de RequerimientoConfig
    /// </summary>
    public class RequerimientoConfigMap : ClassMap<RequerimientoConfig>
    {
        /// <summary>
        /// Construye una instancia de RequerimientoConfigMap
        /// </summary>
        public RequerimientoConfigMap()
        {
            Schema("dbo");
            Table("RequerimientoConfig");
            LazyLoad();

            // These six many-to-one links are lazily proxied by default, so touching several of
            // them may issue one query per association the first time each is read.
            References(x => x.Arma).Column("ArmaId");
            References(x => x.Especialidad).Column("EspecialidadId");
            References(x => x.Gestion).Column("GestionId");
            References(x => x.Grado).Column("GradoId");
            References(x => x.TipoCargoComando).Column("TipoCargoComandoId");
            References(x => x.UnidadMilitar).Column("UnidadMilitarId");

            Id(x => x.Id).Column("RequerimientoConfigId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.FechaRegistro).Column("FechaRegistro");
            Map(x => x.NumPersonas).Column("NumPersonas");
            Map(x => x.AutorizadoPor).Column("AutorizadoPor");
            Map(x => x.RegistradoPor).Column("RegistradoPor");
            Map(x => x.PromocionDesde).Column("PromocionDesde");
            Map(x => x.PromocionHasta).Column("PromocionHasta");
        }
    }
}
