namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Parameterless, so every instance reports the same message about a null DUA_TelefonoPersona.
    /// </summary>
    public  class DUA_TelefonoPersonaRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_TelefonoPersonaRequeridoExcepcion() : base("DUA_TelefonoPersona No puede ser nulo.") { }
        
    }
}
