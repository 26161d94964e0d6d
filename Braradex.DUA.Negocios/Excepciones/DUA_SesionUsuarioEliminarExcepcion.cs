namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_SesionUsuario en eliminar
    /// </summary>
    public class DUA_SesionUsuarioEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_SesionUsuarioEliminarExcepcion(string param) : base("No se puede eliminar DUA_SesionUsuario, porque de éste dependen otros datos: " + param + " ") { }

    }
}
