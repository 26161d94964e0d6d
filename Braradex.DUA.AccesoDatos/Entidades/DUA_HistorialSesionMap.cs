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
            base.Schema("dbo");
            base.Table("DUA_HistorialSesion");
            base.LazyLoad();

            base.References(x => x.SesionUsuario).Column("SesionUsuarioId");

            base.Id(x => x.Id).Column("HistorialSesionId").GeneratedBy.Identity();

            base.Map(x => x.Descripcion).Column("Descripcion");
            base.Map(x => x.URL).Column("URL");
            base.Map(x => x.FechaAcceso).Column("FechaAcceso");
            base.Map(x => x.Accion).Column("Accion");
            base.Map(x => x.Controlador).Column("Controlador");
            base.Map(x => x.Parametros).Column("Parametros");
        }
    }
}
