/*
 * Maps the address entity to dbo.DUA_Direccion. It has an identity key in DireccionId, many-to-one
 * links to a person, a region and an address type through their id columns, and nine plain
 * columns.
 */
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
            Schema("dbo");
            Table("DUA_Direccion");
            LazyLoad();

            // Each References turns a foreign-key column into a link to a whole entity, which
            // NHibernate loads, instead of exposing a bare id.
            References(x => x.Persona).Column("PersonaId");
            References(x => x.Region).Column("RegionId");
            References(x => x.TipoDireccion).Column("TipoDireccionId");

            Id(x => x.Id).Column("DireccionId").GeneratedBy.Identity();

            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.NombreAvenida).Column("NombreAvenida");
            Map(x => x.CodigoPostal).Column("CodigoPostal");
            Map(x => x.Acera).Column("Acera");
            Map(x => x.Longitud).Column("Longitud");
            Map(x => x.Latitud).Column("Latitud");
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Numero).Column("Numero");
            Map(x => x.EsPrincipal).Column("EsPrincipal");
        }
    }
}
