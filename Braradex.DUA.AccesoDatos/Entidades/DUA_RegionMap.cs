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
            base.Schema("dbo");
            base.Table("DUA_Region");
            base.LazyLoad();

            base.References(x => x.RegionPadre).Column("RegionPadreId");

            base.Id(x => x.Id).Column("RegionId").GeneratedBy.Identity();

            base.Map(x => x.Guid).Column("Guid");
            base.Map(x => x.Codigo).Column("Codigo");
            base.Map(x => x.Nombre).Column("Nombre");
            base.Map(x => x.Abreviacion).Column("Abreviacion");
            base.Map(x => x.Latitud).Column("Latitud");
            base.Map(x => x.Longitud).Column("Longitud");
            base.Map(x => x.CodTelefono).Column("CodTelefono");
        }
    }
}
