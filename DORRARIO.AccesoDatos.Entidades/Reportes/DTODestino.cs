namespace DORRARIO.AccesoDatos.Entidades.Reportes
{
    /// <summary>
    /// Report row (data set DSDestinos) of the personal file: one posting of the person's career.
    /// </summary>
    public class DTODestino
    {
        public string Gestion { get; set; }
        public string UnidadMilitar { get; set; }
        public string PersonaGuid { get; set; }
        public decimal NotaFojaConcepto { get; set; }
        public string Cargo { get; set; }
    }
}
