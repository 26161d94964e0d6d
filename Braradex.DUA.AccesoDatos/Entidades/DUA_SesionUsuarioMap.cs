/*
 * Maps the user-session entity to dbo.DUA_SesionUsuario. It has an identity key in
 * SesionUsuarioId, a many-to-one link to its user through UsuarioId, and five plain columns.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_SesionUsuario to dbo.DUA_SesionUsuario.
    /// </summary>
    public class DUA_SesionUsuarioMap : ClassMap<DUA_SesionUsuario>
    {
        public DUA_SesionUsuarioMap()
        {
            Schema("dbo");
            Table("DUA_SesionUsuario");
            LazyLoad();

            References(x => x.Usuario).Column("UsuarioId");

            Id(x => x.Id).Column("SesionUsuarioId").GeneratedBy.Identity();

            Map(x => x.FechaPrimerAcceso).Column("FechaPrimerAcceso");
            Map(x => x.FechaUltimoAcceso).Column("FechaUltimoAcceso");
            Map(x => x.IP).Column("IP");
            Map(x => x.Navegador).Column("Navegador");
            // LlaveSesion is the value the tests use to find a session again after PersistirSesion
            // has stored it.
            Map(x => x.LlaveSesion).Column("LlaveSesion");
        }
    }
}
