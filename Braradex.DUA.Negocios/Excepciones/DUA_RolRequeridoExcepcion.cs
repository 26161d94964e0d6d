namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Has no parameters; every instance carries the same message about a null DUA_Rol.
    /// </summary>
    public  class DUA_RolRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_RolRequeridoExcepcion() : base("DUA_Rol No puede ser nulo.") { }
        
    }
}
