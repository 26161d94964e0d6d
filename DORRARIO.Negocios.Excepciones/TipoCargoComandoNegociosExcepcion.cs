/*
 * Holds the TipoCargoComando exceptions; the general and delete types concatenate param into fixed
 * Spanish text, and the required type takes nothing.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class TipoCargoComandoNegociosExcepcion : Exception
    {
        public TipoCargoComandoNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class TipoCargoComandoRequeridoExcepcion : Exception
    {
        /// <summary>
        /// Same message every time, saying the TipoCargoComando value cannot be null.
        /// </summary>
        public TipoCargoComandoRequeridoExcepcion() : base(@"TipoCargoComando No puede ser nulo.") { }
    
    }

   public class TipoCargoComandoEliminarExcepcion: Exception
    {
        public TipoCargoComandoEliminarExcepcion(string param) : base(@"No se puede eliminar TipoCargoComando, porque de éste dependen otros datos: " + param +" "){ }
    }

}
