/*
 * Maps the access-configuration entity to dbo.DUA_ConfiguracionAcceso, with an identity key in
 * ConfiguracionAccesoId and ten plain columns, each named after its property.
 */
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_ConfiguracionAcceso to dbo.DUA_ConfiguracionAcceso.
    /// </summary>
    public class DUA_ConfiguracionAccesoMap : ClassMap<DUA_ConfiguracionAcceso>
    {
        public DUA_ConfiguracionAccesoMap()
        {
            Schema("dbo");
            Table("DUA_ConfiguracionAcceso");
            LazyLoad();

            // Because the key is an identity, the database assigns it on insert. A new instance
            // has no usable Id until it has been saved.
            Id(x => x.Id).Column("ConfiguracionAccesoId").GeneratedBy.Identity();

            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Aplicacion).Column("Aplicacion");
            Map(x => x.Guid).Column("Guid");
            // The count and flag columns below are mapped one to one; nothing in this mapping
            // checks their values.
            Map(x => x.IntentosConsecutivos).Column("IntentosConsecutivos");
            Map(x => x.IntentosNoConsecutivos).Column("IntentosNoConsecutivos");
            Map(x => x.LongContrasena).Column("LongContrasena");
            Map(x => x.NumCaracteresEspeciales).Column("NumCaracteresEspeciales");
            Map(x => x.NumMayusculas).Column("NumMayusculas");
            Map(x => x.NumNumeros).Column("NumNumeros");
            Map(x => x.NotificarBloqueoPorEmail).Column("NotificarBloqueoPorEmail");
        }
    }
}
