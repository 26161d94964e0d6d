/*
 * Entity recording one user session: the user it belongs to, first and last access times, the
 * client IP, the browser string and a session key. The user link holds both the object and its
 * integer key, and the key follows the object whenever a non-null user is assigned.
 */
using System;
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_SesionUsuario para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_SesionUsuario
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_SesionUsuario()
        {
        }

        #endregion

        #region Relaciones
        private DUA_Usuario UsuarioId_obj;
        public virtual int UsuarioId_FK{ get; set; }
        public virtual DUA_Usuario Usuario
        {
            get
            {
                return UsuarioId_obj;
            }
            set
            {
                // Null leaves UsuarioId_FK unchanged. A user whose Id is still 0 when assigned
                // gives a key of 0.
                UsuarioId_obj = value;
                if (UsuarioId_obj != null)
                    UsuarioId_FK = UsuarioId_obj.Id;
            }
        }

        #endregion

        #region Propiedades
        public virtual int Id{ get; set; }
        /// <summary>
        /// Both access times are nullable, so a session can exist before any access is recorded.
        /// </summary>
        [Display(Name = "FechaPrimerAcceso")]
        public virtual Nullable<DateTime> FechaPrimerAcceso{ get; set; }
        [Display(Name = "FechaUltimoAcceso")]
        public virtual Nullable<DateTime> FechaUltimoAcceso{ get; set; }
        /// <summary>
        /// StringLength accepts null, so only non-null values must be 2 to 100 characters long. The
        /// 100-character limit covers an IPv6 address in text form, which is at most 45 characters.
        /// </summary>
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "IP")]
        public virtual string IP{ get; set; }
        [Display(Name = "Navegador")]
        [StringLength(500, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Navegador{ get; set; }
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "LlaveSesion")]
        public virtual string LlaveSesion{ get; set; }
        #endregion
    }
}
