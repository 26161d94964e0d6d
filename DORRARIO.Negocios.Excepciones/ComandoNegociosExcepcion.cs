/*
 * Supplies the Comando exceptions: a general parameter error, a null-value error with no
 * arguments, and a refused delete that names what still depends on the record.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class ComandoNegociosExcepcion : Exception
    {
        public ComandoNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class ComandoRequeridoExcepcion : Exception
    {
        public ComandoRequeridoExcepcion() : base(@"Comando No puede ser nulo.") { }
    
    }

   public class ComandoEliminarExcepcion: Exception
    {
        public ComandoEliminarExcepcion(string param) : base(@"No se puede eliminar Comando, porque de éste dependen otros datos: " + param +" "){ }
    }

}
