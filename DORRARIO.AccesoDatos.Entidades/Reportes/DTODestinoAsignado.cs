using System;

namespace DORRARIO.AccesoDatos.Entidades.Reportes
{
    /// <summary>
    /// Row of the postings of a period (procedure siodge_reporte_destinoAsignado): who went where,
    /// with which grade and branch, into which post.
    /// </summary>
    public class DTODestinoAsignado
    {
        public string GestionCodigo { get; set; }
        public string CI { get; set; }
        public string NombreCompleto { get; set; }
        public string GradoNombre { get; set; }
        public string ArmaNombre { get; set; }
        public string UMCodigo { get; set; }
        public string UMNombre { get; set; }
        public string CargoNombre { get; set; }
        public DateTime? FechaAsignacion { get; set; }
        public string Observaciones { get; set; }
    }
}
