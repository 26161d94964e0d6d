/*
 * Declares the Gestion exceptions, one per kind of failure: a bad parameter, a missing Gestion,
 * and a deletion refused because other data still depends on it.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class GestionNegociosExcepcion : Exception
    {
        public GestionNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class GestionRequeridoExcepcion : Exception
    {
        /// <summary>
        /// Parameterless, so every instance carries the same text.
        /// </summary>
        public GestionRequeridoExcepcion() : base(@"Gestion No puede ser nulo.") { }
    
    }

   public class GestionEliminarExcepcion: Exception
    {
        public GestionEliminarExcepcion(string param) : base(@"No se puede eliminar Gestion, porque de éste dependen otros datos: " + param +" "){ }
    }

}
