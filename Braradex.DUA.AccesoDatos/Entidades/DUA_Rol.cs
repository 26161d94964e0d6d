/*
 * Entity for a role with a name, a description, an image URL and a flag for reading its image from
 * the database, stamped with a new GUID string when constructed.
 */
using System;
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_Rol para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_Rol
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_Rol()
        {
            // The 36-character GUID string satisfies the 2 to 100 length range declared on Guid.
            Guid = System.Guid.NewGuid().ToString();
        }

        #endregion
        #region Propiedades
        public virtual int Id{ get; set; }
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "Nombre")]
        public virtual string Nombre{ get; set; }
        [Display(Name = "Descripcion")]
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Descripcion{ get; set; }
        [Display(Name = "Guid")]
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Guid{ get; set; }
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "UrlImagen")]
        public virtual string UrlImagen{ get; set; }
        /// <summary>
        /// This is a non-nullable bool, unlike UrlImagen, so it is always true or false, and new
        /// instances start as false.
        /// </summary>
        [Display(Name = "ObtenerImagenDeBD")]
        public virtual bool ObtenerImagenDeBD{ get; set; }
        #endregion
    }
}
