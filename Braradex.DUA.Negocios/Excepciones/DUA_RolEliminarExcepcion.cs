namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_Rol en eliminar
    /// </summary>
    public class DUA_RolEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_RolEliminarExcepcion(string param) : base("No se puede eliminar DUA_Rol, porque de éste dependen otros datos: " + param + " ") { }

    }
}
