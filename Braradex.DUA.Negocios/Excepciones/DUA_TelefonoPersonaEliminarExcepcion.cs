namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_TelefonoPersona en eliminar
    /// </summary>
    public class DUA_TelefonoPersonaEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_TelefonoPersonaEliminarExcepcion(string param) : base("No se puede eliminar DUA_TelefonoPersona, porque de éste dependen otros datos: " + param + " ") { }

    }
}
