/*
 * Binds the RegionUnidad entity to dbo.RegionUnidad, a standalone lookup table keyed by a database
 * identity. It holds a code, name, description and a geographic polygon column.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de RegionUnidad
    /// </summary>
    public class RegionUnidadMap : ClassMap<RegionUnidad>
    {
        /// <summary>
        /// Construye una instancia de RegionUnidadMap
        /// </summary>
        public RegionUnidadMap()
        {
            Schema("dbo");
            Table("RegionUnidad");
            LazyLoad();


            Id(x => x.Id).Column("RegionUnidadId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Descripcion).Column("Descripcion");
            // Mapped with the default type for the property, since no spatial type handler is set
            // here.
            Map(x => x.PoligonoGeografico).Column("PoligonoGeografico");
        }
    }
}
