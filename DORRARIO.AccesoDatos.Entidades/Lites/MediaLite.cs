using System;

namespace DORRARIO.AccesoDatos.Entidades.Lites
{
    /// <summary>
    /// A media row without its content, as the media search lists it.
    /// </summary>
    public class MediaLite
    {
        public int Id { get; set; }
        public string GuidSolicitante { get; set; }
        public DateTime? FechaCreacion { get; set; }
        public string TituloRecurso { get; set; }
    }
}
