using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Gestion
    /// </summary>
    public class GestionMap : ClassMap<Gestion>
    {
        /// <summary>
        /// Construye una instancia de GestionMap
        /// </summary>
        public GestionMap()
        {
            Schema("dbo");
            Table("Gestion");
            LazyLoad();


            // Gestion is referenced by postings, commands and requirements through GestionId.
            Id(x => x.Id).Column("GestionId").GeneratedBy.Identity();
            Map(x => x.Guid).Column("Guid");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            // Activo is a plain column; the mapping does not keep only one Gestion active.
            Map(x => x.Activo).Column("Activo");
            Map(x => x.Observaciones).Column("Observaciones");
        }
    }
}
