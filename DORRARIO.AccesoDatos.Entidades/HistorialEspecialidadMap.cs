/*
 * Binds the HistorialEspecialidad entity to dbo.HistorialEspecialidad. Each row links one Persona
 * to one Especialidad over a FechaDesde to FechaHasta span and stores a registration date, the
 * registrar and a description.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de HistorialEspecialidad
    /// </summary>
    public class HistorialEspecialidadMap : ClassMap<HistorialEspecialidad>
    {
        /// <summary>
        /// Construye una instancia de HistorialEspecialidadMap
        /// </summary>
        public HistorialEspecialidadMap()
        {
            Schema("dbo");
            Table("HistorialEspecialidad");
            LazyLoad();

            References(x => x.Especialidad).Column("EspecialidadId");
            References(x => x.Persona).Column("PersonaId");

            // The database generates the key on insert, so Id stays unset until the row is saved.
            Id(x => x.Id).Column("HistorialEspecialidadId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.FechaDesde).Column("FechaDesde");
            // The mapping enforces no order between FechaDesde and FechaHasta.
            Map(x => x.FechaHasta).Column("FechaHasta");
            Map(x => x.FechaRegistro).Column("FechaRegistro");
            Map(x => x.RegistradoPor).Column("RegistradoPor");
            Map(x => x.Descripcion).Column("Descripcion");
        }
    }
}
