/*
 * A Fluent NHibernate mapping that ties the access-master entity to dbo.DUA_AccesoMaestro. It has
 * a database-generated key in AccesoMaestroId and five plain columns named after their properties.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_AccesoMaestro to dbo.DUA_AccesoMaestro.
    /// </summary>
    public class DUA_AccesoMaestroMap : ClassMap<DUA_AccesoMaestro>
    {
        public DUA_AccesoMaestroMap()
        {
            Schema("dbo");
            Table("DUA_AccesoMaestro");
            // LazyLoad lets NHibernate hand out proxies for this entity that are loaded only when
            // a member is read.
            LazyLoad();

            Id(x => x.Id).Column("AccesoMaestroId").GeneratedBy.Identity();

            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Controlador).Column("Controlador");
            Map(x => x.UrlImagen).Column("UrlImagen");
            Map(x => x.NombreAplicacion).Column("NombreAplicacion");
            Map(x => x.Guid).Column("Guid");
        }
    }
}
