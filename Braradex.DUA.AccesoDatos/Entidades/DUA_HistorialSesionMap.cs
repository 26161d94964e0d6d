/*
 * Maps the session-history entity to dbo.DUA_HistorialSesion. It has an identity key in
 * HistorialSesionId, a many-to-one link to its user session through SesionUsuarioId, and six plain
 * columns.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_HistorialSesion to dbo.DUA_HistorialSesion.
    /// </summary>
    public class DUA_HistorialSesionMap : ClassMap<DUA_HistorialSesion>
    {
        public DUA_HistorialSesionMap()
        {
            Schema("dbo");
            Table("DUA_HistorialSesion");
            LazyLoad();

            // Many history rows can point at one session row, and the business tests read them
            // back by that session's id.
            References(x => x.SesionUsuario).Column("SesionUsuarioId");

            Id(x => x.Id).Column("HistorialSesionId").GeneratedBy.Identity();

            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.URL).Column("URL");
            Map(x => x.FechaAcceso).Column("FechaAcceso");
            Map(x => x.Accion).Column("Accion");
            Map(x => x.Controlador).Column("Controlador");
            Map(x => x.Parametros).Column("Parametros");
        }
    }
}
