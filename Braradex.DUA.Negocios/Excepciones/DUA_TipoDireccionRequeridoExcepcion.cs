namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Takes no arguments; the message is always the fixed text for a null DUA_TipoDireccion.
    /// </summary>
    public  class DUA_TipoDireccionRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_TipoDireccionRequeridoExcepcion() : base("DUA_TipoDireccion No puede ser nulo.") { }
        
    }
}
