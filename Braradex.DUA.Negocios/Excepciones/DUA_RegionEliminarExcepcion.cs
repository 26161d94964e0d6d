namespace Braradex.DUA.Negocios.Excepciones
{
    #region namespaces
    using System;
    #endregion
    /// <summary>
    /// Excepcion de DUA_Region en eliminar
    /// </summary>
    public class DUA_RegionEliminarExcepcion : Exception
    {
        /// <summary>
        /// Obtiene una instancia de la clase y devuelve el mensaje segun el dependiente
        /// </summary>
        public DUA_RegionEliminarExcepcion(string param) : base("No se puede eliminar DUA_Region, porque de éste dependen otros datos: " + param + " ") { }

    }
}
