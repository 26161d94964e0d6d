namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Takes no arguments; the message is always the fixed text for a null DUA_SesionUsuario.
    /// </summary>
    public  class DUA_SesionUsuarioRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_SesionUsuarioRequeridoExcepcion() : base("DUA_SesionUsuario No puede ser nulo.") { }
        
    }
}
