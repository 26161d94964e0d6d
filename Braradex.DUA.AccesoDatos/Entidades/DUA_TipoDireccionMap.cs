namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_TipoDireccion to dbo.DUA_TipoDireccion.
    /// </summary>
    public class DUA_TipoDireccionMap : ClassMap<DUA_TipoDireccion>
    {
        public DUA_TipoDireccionMap()
        {
            base.Schema("dbo");
            base.Table("DUA_TipoDireccion");
            base.LazyLoad();

            base.Id(x => x.Id).Column("TipoDireccionId").GeneratedBy.Identity();

            base.Map(x => x.Codigo).Column("Codigo");
            base.Map(x => x.Nombre).Column("Nombre");
        }
    }
}
