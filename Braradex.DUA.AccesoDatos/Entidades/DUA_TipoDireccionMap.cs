/*
 * Maps the address-type lookup to dbo.DUA_TipoDireccion, with an identity key in TipoDireccionId
 * and two plain columns, Codigo and Nombre.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_TipoDireccion to dbo.DUA_TipoDireccion.
    /// </summary>
    public class DUA_TipoDireccionMap : ClassMap<DUA_TipoDireccion>
    {
        public DUA_TipoDireccionMap()
        {
            Schema("dbo");
            Table("DUA_TipoDireccion");
            LazyLoad();

            Id(x => x.Id).Column("TipoDireccionId").GeneratedBy.Identity();

            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
        }
    }
}
