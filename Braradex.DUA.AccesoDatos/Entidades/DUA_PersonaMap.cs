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
            Schema("dbo");
            Table("DUA_Persona");
            LazyLoad();

            Id(x => x.Id).Column("PersonaId").GeneratedBy.Identity();

            Map(x => x.Guid).Column("Guid");
            Map(x => x.CodRegion).Column("CodRegion");
            Map(x => x.Lenguaje).Column("Lenguaje");
        }
    }
}
