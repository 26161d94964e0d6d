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
            base.Schema("dbo");
            base.Table("DUA_SesionUsuario");
            base.LazyLoad();

            base.References(x => x.Usuario).Column("UsuarioId");

            base.Id(x => x.Id).Column("SesionUsuarioId").GeneratedBy.Identity();

            base.Map(x => x.FechaPrimerAcceso).Column("FechaPrimerAcceso");
            base.Map(x => x.FechaUltimoAcceso).Column("FechaUltimoAcceso");
            base.Map(x => x.IP).Column("IP");
            base.Map(x => x.Navegador).Column("Navegador");
            base.Map(x => x.LlaveSesion).Column("LlaveSesion");
        }
    }
}
