/*
 * Entity for a login account tied to one person and one role. It holds the user name, the password
 * field, a security question and answer, the last access time, and flags for a blocked account and
 * a changed password. The person and role links each keep the object and an integer key, and the
 * key is copied from the object's Id whenever a non-null object is assigned.
 */
using System;
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_Usuario para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_Usuario
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_Usuario()
        {
        }

        #endregion

        #region Relaciones
        private DUA_Persona PersonaId_obj;
        public virtual int PersonaId_FK{ get; set; }
        public virtual DUA_Persona Persona
        {
            get
            {
                return PersonaId_obj;
            }
            set
            {
                // Null leaves PersonaId_FK at its previous value.
                PersonaId_obj = value;
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }
        private DUA_Rol RolId_obj;
        public virtual int RolId_FK{ get; set; }
        public virtual DUA_Rol Rol
        {
            get
            {
                return RolId_obj;
            }
            set
            {
                // RolId_FK mirrors the role only at the moment of assignment, so an unsaved role
                // with Id 0 gives a key of 0.
                RolId_obj = value;
                if (RolId_obj != null)
                    RolId_FK = RolId_obj.Id;
            }
        }

        #endregion

        #region Propiedades
        public virtual int Id{ get; set; }
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "Nombre")]
        public virtual string Nombre{ get; set; }
        /// <summary>
        /// This value is checked only for length, 2 to 100 characters when non-null, and the entity
        /// applies no transformation to it.
        /// </summary>
        [Display(Name = "Contrasena")]
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Contrasena{ get; set; }
        /// <summary>
        /// The property name contains ñ, which C# identifiers allow.
        /// </summary>
        [Display(Name = "HaCambiadoContraseña")]
        public virtual bool HaCambiadoContraseña{ get; set; }
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "PreguntaSeguridad")]
        public virtual string PreguntaSeguridad{ get; set; }
        [Display(Name = "RespuestaSeguridad")]
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string RespuestaSeguridad{ get; set; }
        /// <summary>
        /// Null until a last access time is recorded.
        /// </summary>
        [Display(Name = "UltimoAcceso")]
        public virtual Nullable<DateTime> UltimoAcceso{ get; set; }
        /// <summary>
        /// Non-nullable, so new instances start unblocked (false).
        /// </summary>
        [Display(Name = "Bloqueado")]
        public virtual bool Bloqueado{ get; set; }
        #endregion
    }
}
