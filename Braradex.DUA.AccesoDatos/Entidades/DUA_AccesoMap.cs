namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_Acceso to dbo.DUA_Acceso.
    /// </summary>
    public class DUA_AccesoMap : ClassMap<DUA_Acceso>
    {
        public DUA_AccesoMap()
        {
            base.Schema("dbo");
            base.Table("DUA_Acceso");
            base.LazyLoad();

            base.References(x => x.AccesoMaestro).Column("AccesoMaestroId");

            base.Id(x => x.Id).Column("AccesoId").GeneratedBy.Identity();

            base.Map(x => x.Nombre).Column("Nombre");
            base.Map(x => x.Accion).Column("Accion");
            base.Map(x => x.Descripcion).Column("Descripcion");
            base.Map(x => x.MostrarEnMenu).Column("MostrarEnMenu");
            base.Map(x => x.Guid).Column("Guid");
            base.Map(x => x.URLImagen).Column("UrlImagen");
        }
    }
}
