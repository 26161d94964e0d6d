namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Takes no arguments; the message is always the fixed text for a null DUA_RolAcceso.
    /// </summary>
    public  class DUA_RolAccesoRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_RolAccesoRequeridoExcepcion() : base("DUA_RolAcceso No puede ser nulo.") { }
        
    }
}
