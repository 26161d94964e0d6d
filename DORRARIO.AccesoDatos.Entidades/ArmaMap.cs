using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Arma
    /// </summary>
    public class ArmaMap : ClassMap<Arma>
    {
        /// <summary>
        /// Construye una instancia de ArmaMap
        /// </summary>
        public ArmaMap()
        {
            Schema("dbo");
            Table("Arma");
            LazyLoad();

            // Each Arma belongs to one Fuerza through FuerzaId; the Fuerza row is loaded lazily,
            // so reading it after the session closes can fail.
            References(x => x.Fuerza).Column("FuerzaId");

            // The database assigns ArmaId on insert, so Id stays unset until the entity is
            // flushed.
            Id(x => x.Id).Column("ArmaId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Descripcion).Column("Descripcion");
        }
    }
}
