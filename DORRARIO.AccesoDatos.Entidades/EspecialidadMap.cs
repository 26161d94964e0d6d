/*
 * Binds the Especialidad entity to dbo.Especialidad, a standalone table with no foreign keys. It
 * holds a code, name, description, a hierarchy number and five boolean classification flags.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Especialidad
    /// </summary>
    public class EspecialidadMap : ClassMap<Especialidad>
    {
        /// <summary>
        /// Construye una instancia de EspecialidadMap
        /// </summary>
        public EspecialidadMap()
        {
            Schema("dbo");
            Table("Especialidad");
            LazyLoad();


            Id(x => x.Id).Column("EspecialidadId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.NumJerarquia).Column("NumJerarquia");
            // Each flag has its own column, and nothing in this mapping makes them exclusive, so a
            // row may have several set to true at once.
            Map(x => x.EsEspecialidadMilitar).Column("EsEspecialidadMilitar");
            Map(x => x.EsEspecialidad).Column("EsEspecialidad");
            Map(x => x.EsCurso).Column("EsCurso");
            Map(x => x.EsCursoMilitar).Column("EsCursoMilitar");
            Map(x => x.EsProfesionCivil).Column("EsProfesionCivil");
        }
    }
}
