/*
 * Defines the general, null-value and delete-blocked exceptions for Fuerza; the first and last
 * insert caller text, and the middle one has a fixed message.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class FuerzaNegociosExcepcion : Exception
    {
        public FuerzaNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class FuerzaRequeridoExcepcion : Exception
    {
        public FuerzaRequeridoExcepcion() : base(@"Fuerza No puede ser nulo.") { }
    
    }

   public class FuerzaEliminarExcepcion: Exception
    {
        /// <summary>
        /// The message ends with param plus a space.
        /// </summary>
        public FuerzaEliminarExcepcion(string param) : base(@"No se puede eliminar Fuerza, porque de éste dependen otros datos: " + param +" "){ }
    }

}
