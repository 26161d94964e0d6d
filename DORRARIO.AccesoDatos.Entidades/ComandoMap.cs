/*
 * Binds the Comando entity to dbo.Comando. Each row joins to one Gestion, Persona,
 * TipoCargoComando and UnidadMilitar through four foreign-key columns, and dates, registrar names
 * and a default flag are stored as plain columns.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Comando
    /// </summary>
    public class ComandoMap : ClassMap<Comando>
    {
        /// <summary>
        /// Construye una instancia de ComandoMap
        /// </summary>
        public ComandoMap()
        {
            Schema("dbo");
            Table("Comando");
            LazyLoad();

            References(x => x.Gestion).Column("GestionId");
            References(x => x.Persona).Column("PersonaId");
            References(x => x.TipoCargoComando).Column("TipoCargoComandoId");
            References(x => x.UnidadMilitar).Column("UnidadMilitarId");

            // Identity key: the database assigns ComandoId when the row is inserted, so a new
            // Comando has no usable Id until it is saved.
            Id(x => x.Id).Column("ComandoId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.FechaRegistro).Column("FechaRegistro");
            Map(x => x.FechaAsignacion).Column("FechaAsignacion");
            Map(x => x.RegistradoPor).Column("RegistradoPor");
            Map(x => x.OrdenEmitidaPor).Column("OrdenEmitidaPor");
            Map(x => x.EsPredeterminado).Column("EsPredeterminado");
        }
    }
}
