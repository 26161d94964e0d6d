namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Parameterless, so every instance reports the same message about a null DUA_HistorialSesion.
    /// </summary>
    public  class DUA_HistorialSesionRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_HistorialSesionRequeridoExcepcion() : base("DUA_HistorialSesion No puede ser nulo.") { }
        
    }
}
