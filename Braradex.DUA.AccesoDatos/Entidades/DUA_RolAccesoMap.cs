namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_RolAcceso to dbo.DUA_RolAcceso.
    /// </summary>
    public class DUA_RolAccesoMap : ClassMap<DUA_RolAcceso>
    {
        public DUA_RolAccesoMap()
        {
            base.Schema("dbo");
            base.Table("DUA_RolAcceso");
            base.LazyLoad();

            base.References(x => x.Acceso).Column("AccesoId");
            base.References(x => x.Rol).Column("RolId");

            base.Id(x => x.Id).Column("RolAccesoId").GeneratedBy.Identity();

            base.Map(x => x.FechaCreacion).Column("FechaCreacion");
            base.Map(x => x.FechaCaducidad).Column("FechaCaducidad");
            base.Map(x => x.Params).Column("Params");
            base.Map(x => x.Escritura).Column("Escritura");
            base.Map(x => x.Lectura).Column("Lectura");
            base.Map(x => x.MostrarEnMenuRapido).Column("MostrarEnMenuRapido");
        }
    }
}
