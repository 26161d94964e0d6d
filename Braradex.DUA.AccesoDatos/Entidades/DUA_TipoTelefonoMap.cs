/*
 * Maps the phone-type lookup to dbo.DUA_TipoTelefono, with an identity key in TipoTelefonoId and
 * two plain columns, Codigo and Nombre.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_TipoTelefono to dbo.DUA_TipoTelefono.
    /// </summary>
    public class DUA_TipoTelefonoMap : ClassMap<DUA_TipoTelefono>
    {
        public DUA_TipoTelefonoMap()
        {
            Schema("dbo");
            Table("DUA_TipoTelefono");
            LazyLoad();

            Id(x => x.Id).Column("TipoTelefonoId").GeneratedBy.Identity();

            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
        }
    }
}
