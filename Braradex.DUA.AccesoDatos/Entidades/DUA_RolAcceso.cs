/*
 * Entity linking a role to an access entry, with read and write flags, a creation date, an
 * optional expiry date, a parameter string and an optional quick-menu flag. Each link exposes the
 * related object and its integer key, and setting the object also sets the key.
 */
using System;
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_RolAcceso para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_RolAcceso
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_RolAcceso()
        {
        }

        #endregion

        #region Relaciones
        private DUA_Acceso AccesoId_obj;
        public virtual int AccesoId_FK{ get; set; }
        public virtual DUA_Acceso Acceso
        {
            get
            {
                return AccesoId_obj;
            }
            set
            {
                // A non-null access copies its Id into AccesoId_FK. Null clears the object but
                // leaves the key at its previous value.
                AccesoId_obj = value;
                if (AccesoId_obj != null)
                    AccesoId_FK = AccesoId_obj.Id;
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
                // The role link follows the same rule as Acceso: the key changes only when a
                // non-null role is assigned.
                RolId_obj = value;
                if (RolId_obj != null)
                    RolId_FK = RolId_obj.Id;
            }
        }

        #endregion

        #region Propiedades
        public virtual int Id{ get; set; }
        /// <summary>
        /// DataType.Date is only a hint for display and editing; the stored value is still a full
        /// DateTime.
        /// </summary>
        [DataType(DataType.Date)]
        [Display(Name = "FechaCreacion")]
        public virtual DateTime FechaCreacion{ get; set; }
        /// <summary>
        /// Null when no expiry date is recorded.
        /// </summary>
        [Display(Name = "FechaCaducidad")]
        public virtual Nullable<DateTime> FechaCaducidad{ get; set; }
        [Display(Name = "Params")]
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Params{ get; set; }
        [Display(Name = "Escritura")]
        public virtual bool Escritura{ get; set; }
        [Display(Name = "Lectura")]
        public virtual bool Lectura{ get; set; }
        /// <summary>
        /// Nullable here but a plain bool in DUA_RolAccesoLite, so null cannot be carried there.
        /// </summary>
        [Display(Name = "MostrarEnMenuRapido")]
        public virtual Nullable<bool> MostrarEnMenuRapido{ get; set; }
        #endregion
    }
}
