namespace DORRARIO.AccesoDatos.Entidades.Lites
{
    /// <summary>
    /// A unit offered as a posting: the requirement it fills, where it is, and its places
    /// (Asignados = places asked for, Ocupados = places taken, Disponibles = the rest).
    /// </summary>
    public class UnidadAsignadaInfo
    {
        public string GuidRequerimiento { get; set; }
        public string GuidUnidad { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Direccion { get; set; }
        public string Email { get; set; }
        public double Latitud { get; set; }
        public double Longitud { get; set; }
        public int Asignados { get; set; }
        public int Ocupados { get; set; }
        public int Disponibles { get; set; }
    }
}
