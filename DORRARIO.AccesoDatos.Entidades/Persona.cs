using System;
using System.Linq;
using Braradex.DUA.AccesoDatos.Entidades;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.Persona, joined to its base row in dbo.DUA_Persona through PersonaId (see
    /// PersonaMap). The date strings, the name and the personal details below the mapped members
    /// are not stored.
    /// </summary>
    public class Persona : DUA_Persona
    {
        #region Relaciones

        private Persona PersonaConyugeId_obj;

        public virtual int PersonaConyugeId_FK { get; set; }

        public virtual Persona PersonaConyuge
        {
            get
            {
                return PersonaConyugeId_obj;
            }
            set
            {
                PersonaConyugeId_obj = value;
                // Assigning null leaves PersonaConyugeId_FK unchanged.
                if (PersonaConyugeId_obj != null)
                    PersonaConyugeId_FK = PersonaConyugeId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual string Codigo { get; set; }

        public virtual string CI { get; set; }

        public virtual string CIMilitar { get; set; }

        public virtual string Nombre1 { get; set; }

        public virtual string Nombre2 { get; set; }

        public virtual string ApellidoPaterno { get; set; }

        public virtual string ApellidoMaterno { get; set; }

        public virtual string Genero { get; set; }

        public virtual DateTime? FechaNacimiento { get; set; }

        public virtual string LugarNacimiento { get; set; }

        public virtual decimal? Estatura { get; set; }

        public virtual decimal? Peso { get; set; }

        public virtual string Etnia { get; set; }

        public virtual string Raza { get; set; }

        public virtual string Email { get; set; }

        public virtual DateTime? FechaEgreso { get; set; }

        public virtual int? NumAntiguedadEgreso { get; set; }

        public virtual bool EsPersonaCivil { get; set; }

        #endregion

        #region No almacenadas

        private string fechaNacimientoString;
        private string fechaEgresoString;

        /// <summary>The text the birth date is saved from; until one is set, the stored date as text.</summary>
        public virtual string FechaNacimientoString
        {
            get { return fechaNacimientoString ?? FechaNacimiento?.ToString("o"); }
            set { fechaNacimientoString = value; }
        }

        /// <summary>The text the graduation date is saved from; until one is set, the stored date as text.</summary>
        public virtual string FechaEgresoString
        {
            get { return fechaEgresoString ?? FechaEgreso?.ToString("o"); }
            set { fechaEgresoString = value; }
        }

        public virtual string NombreCompleto
        {
            get { return string.Join(" ", new[] { Nombre1, Nombre2, ApellidoPaterno, ApellidoMaterno }.Where(n => !string.IsNullOrEmpty(n))); }
        }

        public virtual string TipoSangre { get; set; }

        public virtual string Alergias { get; set; }

        public virtual string TipoVivienda { get; set; }

        public virtual string EstadoCivil { get; set; }

        public virtual string NombreConyuge { get; set; }

        public virtual string TelefFijo { get; set; }

        public virtual string TelefMovil { get; set; }

        public virtual string ProblemasSalud { get; set; }

        public virtual string ProfesionLibre { get; set; }

        public virtual int? NumAntiguedadEntre { get; set; }

        #endregion
    }
}
