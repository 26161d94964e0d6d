namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_Persona en eliminar
    /// </summary>
    public class DUA_PersonaEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_PersonaEliminarExcepcion(string param) : base("No se puede eliminar DUA_Persona, porque de éste dependen otros datos: " + param + " ") { }

    }
}
