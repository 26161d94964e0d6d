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
            base.Schema("dbo");
            base.Table("DUA_ConfiguracionAcceso");
            base.LazyLoad();

            base.Id(x => x.Id).Column("ConfiguracionAccesoId").GeneratedBy.Identity();

            base.Map(x => x.Nombre).Column("Nombre");
            base.Map(x => x.Aplicacion).Column("Aplicacion");
            base.Map(x => x.Guid).Column("Guid");
            base.Map(x => x.IntentosConsecutivos).Column("IntentosConsecutivos");
            base.Map(x => x.IntentosNoConsecutivos).Column("IntentosNoConsecutivos");
            base.Map(x => x.LongContrasena).Column("LongContrasena");
            base.Map(x => x.NumCaracteresEspeciales).Column("NumCaracteresEspeciales");
            base.Map(x => x.NumMayusculas).Column("NumMayusculas");
            base.Map(x => x.NumNumeros).Column("NumNumeros");
            base.Map(x => x.NotificarBloqueoPorEmail).Column("NotificarBloqueoPorEmail");
        }
    }
}
