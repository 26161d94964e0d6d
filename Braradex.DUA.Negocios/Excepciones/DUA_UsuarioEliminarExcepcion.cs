namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_Usuario en eliminar
    /// </summary>
    public class DUA_UsuarioEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_UsuarioEliminarExcepcion(string param) : base("No se puede eliminar DUA_Usuario, porque de éste dependen otros datos: " + param + " ") { }

    }
}
