/*
 * Maps the user entity to dbo.DUA_Usuario. It has an identity key in UsuarioId, many-to-one links
 * to a person and a role, and seven plain columns.
 */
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
            Schema("dbo");
            Table("DUA_Usuario");
            LazyLoad();

            References(x => x.Persona).Column("PersonaId");
            References(x => x.Rol).Column("RolId");

            Id(x => x.Id).Column("UsuarioId").GeneratedBy.Identity();

            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Contrasena).Column("Contrasena");
            // Both the property and the column name contain ñ, so the database column must be
            // spelled exactly the same way.
            Map(x => x.HaCambiadoContraseña).Column("HaCambiadoContraseña");
            Map(x => x.PreguntaSeguridad).Column("PreguntaSeguridad");
            Map(x => x.RespuestaSeguridad).Column("RespuestaSeguridad");
            Map(x => x.UltimoAcceso).Column("UltimoAcceso");
            // Bloqueado is the flag that the role-wide lock and unlock change, as both test
            // classes check.
            Map(x => x.Bloqueado).Column("Bloqueado");
        }
    }
}
