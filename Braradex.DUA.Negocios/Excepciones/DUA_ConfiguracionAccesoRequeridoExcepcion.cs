namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Parameterless, so the message cannot name which DUA_ConfiguracionAcceso field or call was
    /// null.
    /// </summary>
    public  class DUA_ConfiguracionAccesoRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_ConfiguracionAccesoRequeridoExcepcion() : base("DUA_ConfiguracionAcceso No puede ser nulo.") { }
        
    }
}
