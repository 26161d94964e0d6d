namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Takes no arguments, so the message is always the fixed text for a null DUA_AccesoMaestro.
    /// </summary>
    public  class DUA_AccesoMaestroRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_AccesoMaestroRequeridoExcepcion() : base("DUA_AccesoMaestro No puede ser nulo.") { }
        
    }
}
