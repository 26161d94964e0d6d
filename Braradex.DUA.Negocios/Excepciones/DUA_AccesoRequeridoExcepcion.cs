namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Has no parameters; every instance carries the same message about a null DUA_Acceso.
    /// </summary>
    public  class DUA_AccesoRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_AccesoRequeridoExcepcion() : base("DUA_Acceso No puede ser nulo.") { }
        
    }
}
