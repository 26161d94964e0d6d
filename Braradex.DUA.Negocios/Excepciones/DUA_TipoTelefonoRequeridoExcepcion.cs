namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Has no parameters; every instance carries the same message about a null DUA_TipoTelefono.
    /// </summary>
    public  class DUA_TipoTelefonoRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_TipoTelefonoRequeridoExcepcion() : base("DUA_TipoTelefono No puede ser nulo.") { }
        
    }
}
