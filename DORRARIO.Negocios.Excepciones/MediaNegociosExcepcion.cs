/*
 * Media error types: a parameter error, a null Media, and a refused delete, each a direct
 * Exception subclass with a Spanish message.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class MediaNegociosExcepcion : Exception
    {
        /// <summary>
        /// Param is placed before a trailing space.
        /// </summary>
        public MediaNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class MediaRequeridoExcepcion : Exception
    {
        public MediaRequeridoExcepcion() : base(@"Media No puede ser nulo.") { }
    
    }

   public class MediaEliminarExcepcion: Exception
    {
        public MediaEliminarExcepcion(string param) : base(@"No se puede eliminar Media, porque de éste dependen otros datos: " + param +" "){ }
    }

}
