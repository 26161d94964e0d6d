namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_Usuario to dbo.DUA_Usuario.
    /// </summary>
    public class DUA_UsuarioMap : ClassMap<DUA_Usuario>
    {
        public DUA_UsuarioMap()
        {
            base.Schema("dbo");
            base.Table("DUA_Usuario");
            base.LazyLoad();

            base.References(x => x.Persona).Column("PersonaId");
            base.References(x => x.Rol).Column("RolId");

            base.Id(x => x.Id).Column("UsuarioId").GeneratedBy.Identity();

            base.Map(x => x.Nombre).Column("Nombre");
            base.Map(x => x.Contrasena).Column("Contrasena");
            base.Map(x => x.HaCambiadoContraseña).Column("HaCambiadoContraseña");
            base.Map(x => x.PreguntaSeguridad).Column("PreguntaSeguridad");
            base.Map(x => x.RespuestaSeguridad).Column("RespuestaSeguridad");
            base.Map(x => x.UltimoAcceso).Column("UltimoAcceso");
            base.Map(x => x.Bloqueado).Column("Bloqueado");
        }
    }
}
