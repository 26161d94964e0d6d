namespace Braradex.DUA.Negocios.Excepciones {
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// The message appends param followed by one space; when param is null only the fixed text and
    /// space remain.
    /// </summary>
    public  class DUA_SesionUsuarioNegociosExcepcion:Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase
        /// </summary>
        public DUA_SesionUsuarioNegociosExcepcion(string param)
            : base("Se ha sucitado un error con el parametro " + param + " ")
        { }
        
    }
}
