/*
 * Holds one record of merit or demerit points for a person, tied to a posting. Both links are held
 * as an object plus an int key, with the setters copying the Id into the key. The points and dates
 * are nullable, so a record may carry only text.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.HistorialAntecedente (see HistorialAntecedenteMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class HistorialAntecedente
    {
        #region Relaciones

        private DestinoAsignado DestinoAsignadoId_obj;

        public virtual int DestinoAsignadoId_FK { get; set; }

        public virtual DestinoAsignado DestinoAsignado
        {
            get
            {
                return DestinoAsignadoId_obj;
            }
            set
            {
                DestinoAsignadoId_obj = value;
                // Assigning null leaves DestinoAsignadoId_FK unchanged.
                if (DestinoAsignadoId_obj != null)
                    DestinoAsignadoId_FK = DestinoAsignadoId_obj.Id;
            }
        }

        private Persona PersonaId_obj;

        public virtual int PersonaId_FK { get; set; }

        public virtual Persona Persona
        {
            get
            {
                return PersonaId_obj;
            }
            set
            {
                PersonaId_obj = value;
                // The Id comes from DUA_Persona, which Persona inherits, and assigning null keeps
                // the previous PersonaId_FK.
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        /// <summary>
        /// A single nullable decimal holds both merits and demerits, and the class places no sign
        /// or range rule on it.
        /// </summary>
        public virtual decimal? PuntosMeritoDemerito { get; set; }

        public virtual string Descripcion { get; set; }

        public virtual DateTime? FechaRegistro { get; set; }

        public virtual DateTime? FechaPenalizado { get; set; }

        public virtual string RegistradoPor { get; set; }

        #endregion
    }
}
