namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_TipoTelefono en eliminar
    /// </summary>
    public class DUA_TipoTelefonoEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_TipoTelefonoEliminarExcepcion(string param) : base("No se puede eliminar DUA_TipoTelefono, porque de éste dependen otros datos: " + param + " ") { }

    }
}
