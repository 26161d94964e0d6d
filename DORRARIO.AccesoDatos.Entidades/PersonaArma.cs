/*
 * Holds one link between a person and an Arma, with an EsActual flag and fields recording when,
 * why and by whom it was changed. The setters copy the object's Id into ArmaId_FK or PersonaId_FK.
 * Unlike most entities here, it has no Guid member.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.PersonaArma (see PersonaArmaMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class PersonaArma
    {
        #region Relaciones

        private Arma ArmaId_obj;

        public virtual int ArmaId_FK { get; set; }

        public virtual Arma Arma
        {
            get
            {
                return ArmaId_obj;
            }
            set
            {
                ArmaId_obj = value;
                // Assigning null leaves ArmaId_FK unchanged.
                if (ArmaId_obj != null)
                    ArmaId_FK = ArmaId_obj.Id;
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
                // PersonaId_obj.Id is inherited from DUA_Persona, and a null assignment leaves
                // PersonaId_FK untouched.
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        /// <summary>
        /// This is a plain bool on each row, and setting it here does not clear it on a person's
        /// other PersonaArma rows.
        /// </summary>
        public virtual bool EsActual { get; set; }

        public virtual string MotivoActualizacion { get; set; }

        public virtual string Descripcion { get; set; }

        public virtual DateTime? FechaCreacion { get; set; }

        public virtual DateTime? FechaActualizacion { get; set; }

        public virtual string ActualizadoPor { get; set; }

        #endregion
    }
}
