namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_TipoDireccion en eliminar
    /// </summary>
    public class DUA_TipoDireccionEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_TipoDireccionEliminarExcepcion(string param) : base("No se puede eliminar DUA_TipoDireccion, porque de éste dependen otros datos: " + param + " ") { }

    }
}
