namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_Direccion to dbo.DUA_Direccion.
    /// </summary>
    public class DUA_DireccionMap : ClassMap<DUA_Direccion>
    {
        public DUA_DireccionMap()
        {
            base.Schema("dbo");
            base.Table("DUA_Direccion");
            base.LazyLoad();

            base.References(x => x.Persona).Column("PersonaId");
            base.References(x => x.Region).Column("RegionId");
            base.References(x => x.TipoDireccion).Column("TipoDireccionId");

            base.Id(x => x.Id).Column("DireccionId").GeneratedBy.Identity();

            base.Map(x => x.Descripcion).Column("Descripcion");
            base.Map(x => x.NombreAvenida).Column("NombreAvenida");
            base.Map(x => x.CodigoPostal).Column("CodigoPostal");
            base.Map(x => x.Acera).Column("Acera");
            base.Map(x => x.Longitud).Column("Longitud");
            base.Map(x => x.Latitud).Column("Latitud");
            base.Map(x => x.Guid).Column("Guid");
            base.Map(x => x.Numero).Column("Numero");
            base.Map(x => x.EsPrincipal).Column("EsPrincipal");
        }
    }
}
