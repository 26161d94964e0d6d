/*
 * Bundles a Persona with its Grado, Arma, Especialidades, current Destino and HistorialDestinos
 * into one object, each held as a settable reference with no checks.
 */
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Entidades.Lites
{
    public class PersonalInfo
    {
        private Persona persona;
        private Grado grado;
        /// <summary>
        /// Neither list is created here, so both stay null until assigned; set them before adding
        /// items.
        /// </summary>
        private List<Especialidad> especialidades;
        private Arma arma;
        private DestinoAsignado destino;
        private List<DestinoAsignado> historialDestinos;

        /// <summary>
        /// Every property is virtual, so a derived class can override its access.
        /// </summary>
        public virtual Persona Persona { get => persona; set => persona = value; }
        public virtual Grado Grado { get => grado; set => grado = value; }
        public virtual List<Especialidad> Especialidades { get => especialidades; set => especialidades = value; }
        public virtual Arma Arma { get => arma; set => arma = value; }
        public virtual DestinoAsignado Destino { get => destino; set => destino = value; }
        public virtual List<DestinoAsignado> HistorialDestinos { get => historialDestinos; set => historialDestinos = value; }
    }
}
