/*
 * Entity for one phone entry of a person: phone and fax numbers of up to 20 characters, a
 * description and an optional main-number flag. It also links to the person and to a phone type.
 * Each link stores the object and copies its Id into the matching _FK key when a non-null object
 * is set.
 */
using System;
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_TelefonoPersona para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_TelefonoPersona
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_TelefonoPersona()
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
                // The key is copied once, at assignment, so a later change to the person's Id is
                // not reflected. Null leaves PersonaId_FK as it was.
                PersonaId_obj = value;
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }
        private DUA_TipoTelefono TipoTelefonoId_obj;
        public virtual int TipoTelefonoId_FK{ get; set; }
        public virtual DUA_TipoTelefono TipoTelefono
        {
            get
            {
                return TipoTelefonoId_obj;
            }
            set
            {
                // The phone type follows the same rule: null clears the object but keeps
                // TipoTelefonoId_FK.
                TipoTelefonoId_obj = value;
                if (TipoTelefonoId_obj != null)
                    TipoTelefonoId_FK = TipoTelefonoId_obj.Id;
            }
        }

        #endregion

        #region Propiedades
        public virtual int Id{ get; set; }
        /// <summary>
        /// Empty or one-character numbers fail the 2-character minimum, while null passes.
        /// </summary>
        [Display(Name = "NumeroTelefono")]
        [StringLength(20, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string NumeroTelefono{ get; set; }
        [Display(Name = "NumeroFax")]
        [StringLength(20, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string NumeroFax{ get; set; }
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "Descripcion")]
        public virtual string Descripcion{ get; set; }
        /// <summary>
        /// Nullable, so a number can be left unset rather than marked as main or not main.
        /// </summary>
        [Display(Name = "EsPrincipal")]
        public virtual Nullable<bool> EsPrincipal{ get; set; }
        #endregion
    }
}
