/*
 * Binds the HistorialAntecedente entity to dbo.HistorialAntecedente. Each row references one
 * Persona and one DestinoAsignado and records merit or demerit points, a description, two dates
 * and who registered it.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de HistorialAntecedente
    /// </summary>
    public class HistorialAntecedenteMap : ClassMap<HistorialAntecedente>
    {
        /// <summary>
        /// Construye una instancia de HistorialAntecedenteMap
        /// </summary>
        public HistorialAntecedenteMap()
        {
            Schema("dbo");
            Table("HistorialAntecedente");
            LazyLoad();

            // Both links are many-to-one, so one Persona or DestinoAsignado may own many of these
            // rows, and the entity holds the object rather than the raw id.
            References(x => x.DestinoAsignado).Column("DestinoAsignadoId");
            References(x => x.Persona).Column("PersonaId");

            Id(x => x.Id).Column("HistorialAntecedenteId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.PuntosMeritoDemerito).Column("PuntosMeritoDemerito");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.FechaRegistro).Column("FechaRegistro");
            Map(x => x.FechaPenalizado).Column("FechaPenalizado");
            Map(x => x.RegistradoPor).Column("RegistradoPor");
        }
    }
}
