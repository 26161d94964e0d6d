/*
 * Holds one promotion record: the grade a person reached, when, why and with what seniority
 * number. Assigning Grado or Persona copies that object's Id into GradoId_FK or PersonaId_FK,
 * once, at the moment of assignment.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.HistorialAscenso (see HistorialAscensoMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class HistorialAscenso
    {
        #region Relaciones

        private Grado GradoId_obj;

        public virtual int GradoId_FK { get; set; }

        public virtual Grado Grado
        {
            get
            {
                return GradoId_obj;
            }
            set
            {
                GradoId_obj = value;
                // Assigning null leaves GradoId_FK unchanged.
                if (GradoId_obj != null)
                    GradoId_FK = GradoId_obj.Id;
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
                // The Id comes from DUA_Persona, Persona's base class, and a null assignment keeps
                // the previous PersonaId_FK.
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual DateTime? FechaAscenso { get; set; }

        public virtual DateTime? FechaRegistro { get; set; }

        public virtual string Descripcion { get; set; }

        public virtual string Motivo { get; set; }

        public virtual string RegistradoPor { get; set; }

        /// <summary>
        /// Unlike FechaAscenso and the other dates, this is non-nullable, so a record built without
        /// it holds 0. DTOPersona.NumeroAntiguedadAscenso has the same int type.
        /// </summary>
        public virtual int NumAntiguedad { get; set; }

        #endregion
    }
}
