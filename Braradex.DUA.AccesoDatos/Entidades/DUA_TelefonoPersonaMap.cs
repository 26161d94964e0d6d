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
            base.Schema("dbo");
            base.Table("DUA_TelefonoPersona");
            base.LazyLoad();

            base.References(x => x.Persona).Column("PersonaId");
            base.References(x => x.TipoTelefono).Column("TipoTelefonoId");

            base.Id(x => x.Id).Column("TelefonoPersonaId").GeneratedBy.Identity();

            base.Map(x => x.NumeroTelefono).Column("NumeroTelefono");
            base.Map(x => x.NumeroFax).Column("NumeroFax");
            base.Map(x => x.Descripcion).Column("Descripcion");
            base.Map(x => x.EsPrincipal).Column("EsPrincipal");
        }
    }
}
