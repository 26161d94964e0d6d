namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Has no parameters; every instance carries the same message about a null DUA_Region.
    /// </summary>
    public  class DUA_RegionRequeridoExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_RegionRequeridoExcepcion() : base("DUA_Region No puede ser nulo.") { }
        
    }
}
