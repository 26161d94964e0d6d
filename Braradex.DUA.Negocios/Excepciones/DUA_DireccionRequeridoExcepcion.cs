namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Takes no arguments; the message is always the fixed text for a null DUA_Direccion.
    /// </summary>
    public  class DUA_DireccionRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_DireccionRequeridoExcepcion() : base("DUA_Direccion No puede ser nulo.") { }
        
    }
}
