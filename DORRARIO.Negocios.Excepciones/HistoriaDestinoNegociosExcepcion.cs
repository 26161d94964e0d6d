/*
 * Holds the HistoriaDestino exceptions; each constructor only forwards a composed message to
 * Exception, so the message is the only data an instance adds to the base fields.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class HistoriaDestinoNegociosExcepcion : Exception
    {
        public HistoriaDestinoNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class HistoriaDestinoRequeridoExcepcion : Exception
    {
        public HistoriaDestinoRequeridoExcepcion() : base(@"HistoriaDestino No puede ser nulo.") { }
    
    }

   public class HistoriaDestinoEliminarExcepcion: Exception
    {
        /// <summary>
        /// Param is inserted verbatim, without trimming.
        /// </summary>
        public HistoriaDestinoEliminarExcepcion(string param) : base(@"No se puede eliminar HistoriaDestino, porque de éste dependen otros datos: " + param +" "){ }
    }

}
