/*
 * Maps the role-access grant to dbo.DUA_RolAcceso. It has an identity key in RolAccesoId,
 * many-to-one links to the access and to the role that it joins, and six plain columns such as
 * FechaCreacion and MostrarEnMenuRapido.
 */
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
            Schema("dbo");
            Table("DUA_RolAcceso");
            LazyLoad();

            References(x => x.Acceso).Column("AccesoId");
            References(x => x.Rol).Column("RolId");

            Id(x => x.Id).Column("RolAccesoId").GeneratedBy.Identity();

            Map(x => x.FechaCreacion).Column("FechaCreacion");
            Map(x => x.FechaCaducidad).Column("FechaCaducidad");
            Map(x => x.Params).Column("Params");
            Map(x => x.Escritura).Column("Escritura");
            Map(x => x.Lectura).Column("Lectura");
            // Tests store null here, and the menu query reads a null as false.
            Map(x => x.MostrarEnMenuRapido).Column("MostrarEnMenuRapido");
        }
    }
}
