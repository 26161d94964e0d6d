namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_Rol to dbo.DUA_Rol.
    /// </summary>
    public class DUA_RolMap : ClassMap<DUA_Rol>
    {
        public DUA_RolMap()
        {
            base.Schema("dbo");
            base.Table("DUA_Rol");
            base.LazyLoad();

            base.Id(x => x.Id).Column("RolId").GeneratedBy.Identity();

            base.Map(x => x.Nombre).Column("Nombre");
            base.Map(x => x.Descripcion).Column("Descripcion");
            base.Map(x => x.Guid).Column("Guid");
            base.Map(x => x.UrlImagen).Column("UrlImagen");
            base.Map(x => x.ObtenerImagenDeBD).Column("ObtenerImagenDeBD");
        }
    }
}
