/*
 * Maps the region entity to dbo.DUA_Region, with an identity key in RegionId and seven plain
 * columns. RegionPadreId links a region to another row of the same table.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_Region to dbo.DUA_Region.
    /// </summary>
    public class DUA_RegionMap : ClassMap<DUA_Region>
    {
        public DUA_RegionMap()
        {
            Schema("dbo");
            Table("DUA_Region");
            LazyLoad();

            // This is a self-reference: the parent is loaded as another DUA_Region.
            References(x => x.RegionPadre).Column("RegionPadreId");

            Id(x => x.Id).Column("RegionId").GeneratedBy.Identity();

            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Abreviacion).Column("Abreviacion");
            Map(x => x.Latitud).Column("Latitud");
            Map(x => x.Longitud).Column("Longitud");
            Map(x => x.CodTelefono).Column("CodTelefono");
        }
    }
}
