/*
 * Gives EvaluacionDestino three exceptions that are built from a message only; none forwards an
 * inner exception, so an underlying cause is not carried along.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class EvaluacionDestinoNegociosExcepcion : Exception
    {
        public EvaluacionDestinoNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class EvaluacionDestinoRequeridoExcepcion : Exception
    {
        public EvaluacionDestinoRequeridoExcepcion() : base(@"EvaluacionDestino No puede ser nulo.") { }
    
    }

   public class EvaluacionDestinoEliminarExcepcion: Exception
    {
        /// <summary>
        /// Param goes after the colon and is followed by a trailing space.
        /// </summary>
        public EvaluacionDestinoEliminarExcepcion(string param) : base(@"No se puede eliminar EvaluacionDestino, porque de éste dependen otros datos: " + param +" "){ }
    }
}
