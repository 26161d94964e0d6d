namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_RolAcceso en eliminar
    /// </summary>
    public class DUA_RolAccesoEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_RolAccesoEliminarExcepcion(string param) : base("No se puede eliminar DUA_RolAcceso, porque de éste dependen otros datos: " + param + " ") { }

    }
}
