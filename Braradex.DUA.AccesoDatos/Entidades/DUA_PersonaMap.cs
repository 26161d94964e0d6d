namespace Braradex.DUA.AccesoDatos.Entidades
{
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps DUA_Persona to dbo.DUA_Persona, the root of DORRARIO's Persona (joined through PersonaId).
    /// </summary>
    public class DUA_PersonaMap : ClassMap<DUA_Persona>
    {
        public DUA_PersonaMap()
        {
            base.Schema("dbo");
            base.Table("DUA_Persona");
            base.LazyLoad();

            base.Id(x => x.Id).Column("PersonaId").GeneratedBy.Identity();

            base.Map(x => x.Guid).Column("Guid");
            base.Map(x => x.CodRegion).Column("CodRegion");
            base.Map(x => x.Lenguaje).Column("Lenguaje");
        }
    }
}
