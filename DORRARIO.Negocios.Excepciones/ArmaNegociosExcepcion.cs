/*
 * Defines the Arma error types, each passing a fixed Spanish message to Exception; only the
 * general and delete variants take text to insert into that message.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class ArmaNegociosExcepcion : Exception
    {
        /// <summary>
        /// For param "Nombre" the message ends "parametro Nombre " with a trailing space.
        /// </summary>
        public ArmaNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class ArmaRequeridoExcepcion : Exception
    {
        public ArmaRequeridoExcepcion() : base(@"Arma No puede ser nulo.") { }
    
    }

   public class ArmaEliminarExcepcion: Exception
    {
        public ArmaEliminarExcepcion(string param) : base(@"No se puede eliminar Arma, porque de éste dependen otros datos: " + param +" "){ }
    }

}
