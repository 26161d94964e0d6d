namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_TipoTelefono to dbo.DUA_TipoTelefono.
    /// </summary>
    public class DUA_TipoTelefonoMap : ClassMap<DUA_TipoTelefono>
    {
        public DUA_TipoTelefonoMap()
        {
            base.Schema("dbo");
            base.Table("DUA_TipoTelefono");
            base.LazyLoad();

            base.Id(x => x.Id).Column("TipoTelefonoId").GeneratedBy.Identity();

            base.Map(x => x.Codigo).Column("Codigo");
            base.Map(x => x.Nombre).Column("Nombre");
        }
    }
}
