namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Takes no arguments; the message is always the fixed text for a null DUA_Persona.
    /// </summary>
    public  class DUA_PersonaRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_PersonaRequeridoExcepcion() : base("DUA_Persona No puede ser nulo.") { }
        
    }
}
