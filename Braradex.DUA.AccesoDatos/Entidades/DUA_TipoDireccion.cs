namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_TipoDireccion para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_TipoDireccion
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_TipoDireccion()
        {
        }

        #endregion
        #region Propiedades
        /// <summary>
        /// Catalogue of address types identified by Codigo and Nombre.
        /// </summary>
        public virtual int Id{ get; set; }
        [Display(Name = "Codigo")]
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Codigo{ get; set; }
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name = "Nombre")]
        public virtual string Nombre{ get; set; }
        #endregion
    }
}
