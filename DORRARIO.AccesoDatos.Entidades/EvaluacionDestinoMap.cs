/*
 * Binds the EvaluacionDestino entity to dbo.EvaluacionDestino. Each row links to one
 * DestinoAsignado through DestinoAsignadoId and stores a score, notes and two dates.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de EvaluacionDestino
    /// </summary>
    public class EvaluacionDestinoMap : ClassMap<EvaluacionDestino>
    {
        /// <summary>
        /// Construye una instancia de EvaluacionDestinoMap
        /// </summary>
        public EvaluacionDestinoMap()
        {
            Schema("dbo");
            Table("EvaluacionDestino");
            // Lazy loading lets NHibernate hand out proxies of this entity, which requires its
            // mapped members to be overridable.
            LazyLoad();

            References(x => x.DestinoAsignado).Column("DestinoAsignadoId");

            Id(x => x.Id).Column("EvaluacionDestinoId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.NotaEvaluacion).Column("NotaEvaluacion");
            Map(x => x.Observaciones).Column("Observaciones");
            Map(x => x.FechaEvaluacion).Column("FechaEvaluacion");
            Map(x => x.FechaRegistro).Column("FechaRegistro");
        }
    }
}
