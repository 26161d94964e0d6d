namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_AccesoMaestro en eliminar
    /// </summary>
    public class DUA_AccesoMaestroEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_AccesoMaestroEliminarExcepcion(string param) : base("No se puede eliminar DUA_AccesoMaestro, porque de éste dependen otros datos: " + param + " ") { }

    }
}
