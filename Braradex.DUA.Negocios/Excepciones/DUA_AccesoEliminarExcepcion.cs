namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_Acceso en eliminar
    /// </summary>
    public class DUA_AccesoEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_AccesoEliminarExcepcion(string param) : base("No se puede eliminar DUA_Acceso, porque de éste dependen otros datos: " + param + " ") { }

    }
}
