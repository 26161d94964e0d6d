namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_ConfiguracionAcceso en eliminar
    /// </summary>
    public class DUA_ConfiguracionAccesoEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_ConfiguracionAccesoEliminarExcepcion(string param) : base("No se puede eliminar DUA_ConfiguracionAcceso, porque de éste dependen otros datos: " + param + " ") { }

    }
}
