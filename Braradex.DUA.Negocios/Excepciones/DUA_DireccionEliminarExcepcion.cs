namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_Direccion en eliminar
    /// </summary>
    public class DUA_DireccionEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_DireccionEliminarExcepcion(string param) : base("No se puede eliminar DUA_Direccion, porque de éste dependen otros datos: " + param + " ") { }

    }
}
