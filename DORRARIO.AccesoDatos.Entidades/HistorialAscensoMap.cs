/*
 * Binds the HistorialAscenso entity to dbo.HistorialAscenso. Each promotion record points to the
 * Persona promoted and the Grado reached, and keeps two dates, descriptive text, the registrar and
 * a seniority number.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de HistorialAscenso
    /// </summary>
    public class HistorialAscensoMap : ClassMap<HistorialAscenso>
    {
        /// <summary>
        /// Construye una instancia de HistorialAscensoMap
        /// </summary>
        public HistorialAscensoMap()
        {
            Schema("dbo");
            Table("HistorialAscenso");
            LazyLoad();

            References(x => x.Grado).Column("GradoId");
            References(x => x.Persona).Column("PersonaId");

            // Property and column name are bound separately, so renaming a property keeps its
            // column, while a renamed column needs only the string changed.
            Id(x => x.Id).Column("HistorialAscensoId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.FechaAscenso).Column("FechaAscenso");
            Map(x => x.FechaRegistro).Column("FechaRegistro");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.Motivo).Column("Motivo");
            Map(x => x.RegistradoPor).Column("RegistradoPor");
            Map(x => x.NumAntiguedad).Column("NumAntiguedad");
        }
    }
}
