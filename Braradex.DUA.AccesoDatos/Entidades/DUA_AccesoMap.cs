/*
 * Maps the access entity to dbo.DUA_Acceso, with an identity key in AccesoId, a many-to-one link
 * to its master row through AccesoMaestroId, and six plain columns.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_Acceso to dbo.DUA_Acceso.
    /// </summary>
    public class DUA_AccesoMap : ClassMap<DUA_Acceso>
    {
        public DUA_AccesoMap()
        {
            Schema("dbo");
            Table("DUA_Acceso");
            LazyLoad();

            References(x => x.AccesoMaestro).Column("AccesoMaestroId");

            Id(x => x.Id).Column("AccesoId").GeneratedBy.Identity();

            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Accion).Column("Accion");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.MostrarEnMenu).Column("MostrarEnMenu");
            Map(x => x.Guid).Column("Guid");
            // The property is spelled URLImagen, but it is stored in the UrlImagen column.
            Map(x => x.URLImagen).Column("UrlImagen");
        }
    }
}
