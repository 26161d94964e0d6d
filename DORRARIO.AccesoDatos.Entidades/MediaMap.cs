/*
 * Binds the Media entity to dbo.Media, a standalone table of stored resources keyed by a database
 * identity. Each row holds a title, description, file type and creation date.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de Media
    /// </summary>
    public class MediaMap : ClassMap<Media>
    {
        /// <summary>
        /// Construye una instancia de MediaMap
        /// </summary>
        public MediaMap()
        {
            Schema("dbo");
            Table("Media");
            LazyLoad();


            Id(x => x.Id).Column("MediaId").GeneratedBy.Identity();
            // GuidSolicitante is a plain column, not a reference, so the requester is held as a
            // raw value with no mapped association.
            Map(x => x.GuidSolicitante).Column("GuidSolicitante");
            Map(x => x.Recurso).Column("Recurso");
            Map(x => x.FechaCreacion).Column("FechaCreacion");
            Map(x => x.TituloRecurso).Column("TituloRecurso");
            Map(x => x.Descripcion).Column("Descripcion");
            Map(x => x.TipoFichero).Column("TipoFichero");
        }
    }
}
