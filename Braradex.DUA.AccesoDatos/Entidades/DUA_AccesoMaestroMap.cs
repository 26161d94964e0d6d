namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_AccesoMaestro to dbo.DUA_AccesoMaestro.
    /// </summary>
    public class DUA_AccesoMaestroMap : ClassMap<DUA_AccesoMaestro>
    {
        public DUA_AccesoMaestroMap()
        {
            base.Schema("dbo");
            base.Table("DUA_AccesoMaestro");
            base.LazyLoad();

            base.Id(x => x.Id).Column("AccesoMaestroId").GeneratedBy.Identity();

            base.Map(x => x.Nombre).Column("Nombre");
            base.Map(x => x.Controlador).Column("Controlador");
            base.Map(x => x.UrlImagen).Column("UrlImagen");
            base.Map(x => x.NombreAplicacion).Column("NombreAplicacion");
            base.Map(x => x.Guid).Column("Guid");
        }
    }
}
