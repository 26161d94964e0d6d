/*
 * Declares HistorialAntecedente exceptions for a bad parameter, a null record and a blocked
 * delete; each message is Spanish text fixed at construction.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class HistorialAntecedenteNegociosExcepcion : Exception
    {
        public HistorialAntecedenteNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class HistorialAntecedenteRequeridoExcepcion : Exception
    {
        public HistorialAntecedenteRequeridoExcepcion() : base(@"HistorialAntecedente No puede ser nulo.") { }
    
    }

   public class HistorialAntecedenteEliminarExcepcion: Exception
    {
        /// <summary>
        /// With param "X" the message ends ": X " with a trailing space.
        /// </summary>
        public HistorialAntecedenteEliminarExcepcion(string param) : base(@"No se puede eliminar HistorialAntecedente, porque de éste dependen otros datos: " + param +" "){ }
    }
}
