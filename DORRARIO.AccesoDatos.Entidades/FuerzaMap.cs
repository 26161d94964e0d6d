using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Fuerza
    /// </summary>
    public class FuerzaMap : ClassMap<Fuerza>
    {
        /// <summary>
        /// Construye una instancia de FuerzaMap
        /// </summary>
        public FuerzaMap()
        {
            Schema("dbo");
            Table("Fuerza");
            LazyLoad();


            // A root table with no outgoing references; Arma and Grado both point to it through
            // FuerzaId.
            Id(x => x.Id).Column("FuerzaId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.Descripcion).Column("Descripcion");
        }
    }
}
