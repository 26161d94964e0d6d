/*
 * Grado exception types: the general one reports the parameter text it receives, the required one
 * a null Grado, and the delete one the data that depends on it.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class GradoNegociosExcepcion : Exception
    {
        public GradoNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class GradoRequeridoExcepcion : Exception
    {
        public GradoRequeridoExcepcion() : base(@"Grado No puede ser nulo.") { }
    
    }

   public class GradoEliminarExcepcion: Exception
    {
        public GradoEliminarExcepcion(string param) : base(@"No se puede eliminar Grado, porque de éste dependen otros datos: " + param +" "){ }
    }

}
