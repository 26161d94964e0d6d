namespace Braradex.DUA.AccesoDatos.Entidades
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entidad DUA_TipoTelefono para mapeo de la tabla en la base de datos.  
    /// </summary>
    public class DUA_TipoTelefono
    {
        #region constructor

        /// <summary>
        /// Constructor por Defecto
        /// </summary>
        public DUA_TipoTelefono()
        {
        }

        #endregion
        #region Propiedades
        /// <summary>
        /// Catalogue of phone types referenced by DUA_TelefonoPersona.TipoTelefono.
        /// </summary>
        public virtual int Id{ get; set; }
        [Display(Name = "Codigo")]
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Codigo{ get; set; }
        [Display(Name = "Nombre")]
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        public virtual string Nombre{ get; set; }
        #endregion
    }
}
