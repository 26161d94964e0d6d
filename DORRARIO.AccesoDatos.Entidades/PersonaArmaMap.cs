/*
 * Binds the PersonaArma entity to dbo.PersonaArma, a link table joining one Persona to one Arma.
 * It also stores an EsActual flag, a reason for change, a description, creation and update dates,
 * and who updated it.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de PersonaArma
    /// </summary>
    public class PersonaArmaMap : ClassMap<PersonaArma>
    {
        /// <summary>
        /// Construye una instancia de PersonaArmaMap
        /// </summary>
        public PersonaArmaMap()
        {
            Schema("dbo");
            Table("PersonaArma");
            LazyLoad();

            References(x => x.Arma).Column("ArmaId");
            References(x => x.Persona).Column("PersonaId");

            Id(x => x.Id).Column("PersonaArmaId").GeneratedBy.Identity();
            // This mapping does not limit a Persona to a single current Arma, so several rows may
            // carry EsActual at once.
            Map(x => x.EsActual).Column("EsActual");
            Map(x => x.MotivoActualizacion).Column("MotivoActualizacion");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.FechaCreacion).Column("FechaCreacion");
            Map(x => x.FechaActualizacion).Column("FechaActualizacion");
            Map(x => x.ActualizadoPor).Column("ActualizadoPor");
        }
    }
}
