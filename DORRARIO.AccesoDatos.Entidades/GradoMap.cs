/*
 * Binds the Grado entity to dbo.Grado, tying each rank to one Fuerza through FuerzaId. Its code,
 * name, description, hierarchical level and a count of years are stored as plain columns.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Grado
    /// </summary>
    public class GradoMap : ClassMap<Grado>
    {
        /// <summary>
        /// Construye una instancia de GradoMap
        /// </summary>
        public GradoMap()
        {
            Schema("dbo");
            Table("Grado");
            LazyLoad();

            References(x => x.Fuerza).Column("FuerzaId");

            Id(x => x.Id).Column("GradoId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.NivelJerarquico).Column("NivelJerarquico");
            // No column type is given, so the stored type follows the property's type.
            Map(x => x.NumAniosCambiaDestino).Column("NumAniosCambiaDestino");
        }
    }
}
