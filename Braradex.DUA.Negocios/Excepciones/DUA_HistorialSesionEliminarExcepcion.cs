namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_HistorialSesion en eliminar
    /// </summary>
    public class DUA_HistorialSesionEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_HistorialSesionEliminarExcepcion(string param) : base("No se puede eliminar DUA_HistorialSesion, porque de éste dependen otros datos: " + param + " ") { }

    }
}
