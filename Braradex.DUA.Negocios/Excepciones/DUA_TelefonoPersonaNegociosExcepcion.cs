namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Builds the message by appending param and a trailing space; a null param joins as an empty
    /// string.
    /// </summary>
    public  class DUA_TelefonoPersonaNegociosExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_TelefonoPersonaNegociosExcepcion(string param)
            : base("Se ha sucitado un error con el parametro " + param + " ")
        { }
        
    }
}
