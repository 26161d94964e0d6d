/*
 * A flat report row that carries a person's details as plain values. Grade, branch, force and
 * speciality are held as text rather than entity objects, and postings and posts come as current
 * and next pairs.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades.Reportes
{
    /// <summary>
    /// Report row (data set DSPersona) of the personal file and the posting memo: the person, their
    /// grade, branch, force, postings and post, with the QR code and photograph images.
    /// </summary>
    public class DTOPersona
    {
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombre1 { get; set; }
        public string Nombre2 { get; set; }
        public string CI { get; set; }
        public string CIMilitar { get; set; }
        public string Codigo { get; set; }
        public string Email { get; set; }
        public string Genero { get; set; }
        public string Etnia { get; set; }
        public string Raza { get; set; }
        public bool EsPersonaCivil { get; set; }
        public decimal? Estatura { get; set; }
        public decimal? Peso { get; set; }
        /// <summary>
        /// Unlike Persona's nullable dates, these two are plain DateTime values, so a missing date
        /// has to become some value. Left unset, they hold DateTime.MinValue.
        /// </summary>
        public DateTime FechaEgreso { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public int? NumAntiguedadEgreso { get; set; }
        /// <summary>
        /// These personal details match members that Persona declares as not stored.
        /// </summary>
        public string TipoSangre { get; set; }
        public string Alergias { get; set; }
        public string TelefFijo { get; set; }
        public string TelefMovil { get; set; }
        public string TipoVivienda { get; set; }
        public string EstadoCivil { get; set; }
        public string NombreConyuge { get; set; }
        public string ProblemasSalud { get; set; }
        public string ProfesionLibre { get; set; }
        public int? NumAntiguedadEntre { get; set; }
        /// <summary>
        /// This is a non-nullable int, matching HistorialAscenso.NumAntiguedad, while the
        /// FechaAscenso next to it stays nullable.
        /// </summary>
        public int NumeroAntiguedadAscenso { get; set; }
        public DateTime? FechaAscenso { get; set; }
        public string Especialidad { get; set; }
        public string Grado { get; set; }
        public string Arma { get; set; }
        public string Fuerza { get; set; }
        public string DestinoActual { get; set; }
        public string RegionDestinoActual { get; set; }
        public string DestinoProximo { get; set; }
        public string RegionDestinoProximo { get; set; }
        public string CargoActual { get; set; }
        public string CargoProximo { get; set; }
        /// <summary>
        /// Raw image bytes, and the class sets no format or size for them.
        /// </summary>
        public byte[] CodigoQR { get; set; }
        public byte[] Fotografia { get; set; }
    }
}
