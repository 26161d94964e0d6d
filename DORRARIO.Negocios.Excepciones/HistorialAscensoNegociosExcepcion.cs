/*
 * Provides the HistorialAscenso exceptions; the Requerido type takes no arguments, while the other
 * two splice the supplied string into their messages.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class HistorialAscensoNegociosExcepcion : Exception
    {
        /// <summary>
        /// An empty param gives the base sentence followed by two trailing spaces.
        /// </summary>
        public HistorialAscensoNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class HistorialAscensoRequeridoExcepcion : Exception
    {
        public HistorialAscensoRequeridoExcepcion() : base(@"HistorialAscenso No puede ser nulo.") { }
    
    }

   public class HistorialAscensoEliminarExcepcion: Exception
    {
        public HistorialAscensoEliminarExcepcion(string param) : base(@"No se puede eliminar HistorialAscenso, porque de éste dependen otros datos: " + param +" "){ }
    }
}
