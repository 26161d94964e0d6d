/*
 * Entity for a region row that can point to a parent region, so regions form a hierarchy. Each new
 * instance gets a fresh GUID string. The parent link keeps both an object reference and a numeric
 * key.
 */
using System;
namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_Region para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_Region
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_Region()
        {
            // The default GUID string format is 36 characters, which fits inside the 2 to 50
            // length range declared on Guid below.
            Guid = System.Guid.NewGuid().ToString();
        }

        #endregion

        #region Relaciones
        /// <summary>
        /// Backing field for RegionPadre. The key is stored in its own property, so a row can carry
        /// the parent key without the parent object being loaded.
        /// </summary>
        private DUA_Region RegionPadreId_obj;
        public virtual int RegionPadreId_FK{ get; set; }
        public virtual DUA_Region RegionPadre
        {
            get
            {
                return RegionPadreId_obj;
            }
            set
            {
                // Only a non-null parent updates RegionPadreId_FK, and it copies the parent's Id
                // at the moment of assignment. Assigning null clears the object but keeps the
                // previous key. A parent whose Id is still 0 when assigned gives a key of 0, and a
                // later change to that Id is not picked up.
                RegionPadreId_obj = value;
                if (RegionPadreId_obj != null)
                    RegionPadreId_FK = RegionPadreId_obj.Id;
            }
        }

        #endregion

        #region Propiedades
        public virtual int Id{ get; set; }
        [Display(Name = "Guid")]
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Guid{ get; set; }
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "Codigo")]
        public virtual string Codigo{ get; set; }
        [Display(Name = "Nombre")]
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Nombre{ get; set; }
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "Abreviacion")]
        public virtual string Abreviacion{ get; set; }
        /// <summary>
        /// A float keeps about seven significant digits, so finer fractions of a coordinate are
        /// rounded.
        /// </summary>
        [Display(Name = "Latitud")]
        public virtual float Latitud{ get; set; }
        [Display(Name = "Longitud")]
        public virtual float Longitud{ get; set; }
        [StringLength(10, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "CodTelefono")]
        public virtual string CodTelefono{ get; set; }
        #endregion
    }
}
