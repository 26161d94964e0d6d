/*
 * Maps a person's phone entry to dbo.DUA_TelefonoPersona. It has an identity key in
 * TelefonoPersonaId, many-to-one links to the person and to the phone type, and four plain
 * columns.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_TelefonoPersona to dbo.DUA_TelefonoPersona.
    /// </summary>
    public class DUA_TelefonoPersonaMap : ClassMap<DUA_TelefonoPersona>
    {
        public DUA_TelefonoPersonaMap()
        {
            Schema("dbo");
            Table("DUA_TelefonoPersona");
            LazyLoad();

            // Both links are foreign-key columns that are loaded as entities.
            References(x => x.Persona).Column("PersonaId");
            References(x => x.TipoTelefono).Column("TipoTelefonoId");

            Id(x => x.Id).Column("TelefonoPersonaId").GeneratedBy.Identity();

            Map(x => x.NumeroTelefono).Column("NumeroTelefono");
            Map(x => x.NumeroFax).Column("NumeroFax");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.EsPrincipal).Column("EsPrincipal");
        }
    }
}
