/*
 * Maps the role entity to dbo.DUA_Rol, with an identity key in RolId and five plain columns named
 * after their properties.
 */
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
            Schema("dbo");
            Table("DUA_Rol");
            LazyLoad();

            // The database assigns the key on insert.
            Id(x => x.Id).Column("RolId").GeneratedBy.Identity();

            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.Guid).Column("Guid");
            Map(x => x.UrlImagen).Column("UrlImagen");
            Map(x => x.ObtenerImagenDeBD).Column("ObtenerImagenDeBD");
        }
    }
}
