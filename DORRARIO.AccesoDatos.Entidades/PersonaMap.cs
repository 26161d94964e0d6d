/*
 * Maps Persona as a joined subclass. Its own columns live in dbo.Persona, and NHibernate reads and
 * writes that row together with the base-class row that shares the same key. Besides identity and
 * physical data, it holds a spouse link to another Persona through PersonaConyugeId.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Persona
    /// </summary>
    public class PersonaMap : SubclassMap<Persona>
    {
        /// <summary>
        /// Construye una instancia de PersonaMap
        /// </summary>
        public PersonaMap()
        {
            Schema("dbo");
            Table("Persona");
            // PersonaId is both this table's key and the join to the base table's key, so no Id is
            // declared here and a Persona row cannot exist without its base row.
            KeyColumn("PersonaId");

            References(x => x.PersonaConyuge).Column("PersonaConyugeId");

            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.CI).Column("CI");
            Map(x => x.CIMilitar).Column("CIMilitar");
            Map(x => x.Nombre1).Column("Nombre1");
            Map(x => x.Nombre2).Column("Nombre2");
            Map(x => x.ApellidoPaterno).Column("ApellidoPaterno");
            Map(x => x.ApellidoMaterno).Column("ApellidoMaterno");
            Map(x => x.Genero).Column("Genero");
            Map(x => x.FechaNacimiento).Column("FechaNacimiento");
            Map(x => x.LugarNacimiento).Column("LugarNacimiento");
            Map(x => x.Estatura).Column("Estatura");
            Map(x => x.Peso).Column("Peso");
            Map(x => x.Etnia).Column("Etnia");
            Map(x => x.Raza).Column("Raza");
            Map(x => x.Email).Column("Email");
            Map(x => x.FechaEgreso).Column("FechaEgreso");
            Map(x => x.NumAntiguedadEgreso).Column("NumAntiguedadEgreso");
            Map(x => x.EsPersonaCivil).Column("EsPersonaCivil");
        }
    }
}
