namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Takes no arguments; the message is always the fixed text for a null DUA_Usuario.
    /// </summary>
    public  class DUA_UsuarioRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_UsuarioRequeridoExcepcion() : base("DUA_Usuario No puede ser nulo.") { }
        
    }
}
