/*
 * Binds the CategoriaUnidad entity to the dbo.CategoriaUnidad table for NHibernate. Each row has a
 * database-generated key, five plain columns and a many-to-one link to RegionUnidad through
 * RegionUnidadId.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de CategoriaUnidad
    /// </summary>
    public class CategoriaUnidadMap : ClassMap<CategoriaUnidad>
    {
        /// <summary>
        /// Construye una instancia de CategoriaUnidadMap
        /// </summary>
        public CategoriaUnidadMap()
        {
            Schema("dbo");
            Table("CategoriaUnidad");
            LazyLoad();

            // Many-to-one: the RegionUnidadId value in each row selects one RegionUnidad, and
            // several categories may share it.
            References(x => x.RegionUnidad).Column("RegionUnidadId");

            Id(x => x.Id).Column("CategoriaUnidadId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.Categoria).Column("Categoria");
        }
    }
}
