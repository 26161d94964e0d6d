/*
 * Declares the PersonaArma exceptions; their wording matches the other entities' exception types
 * except for the entity name written into each string.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class PersonaArmaNegociosExcepcion : Exception
    {
        public PersonaArmaNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class PersonaArmaRequeridoExcepcion : Exception
    {
        public PersonaArmaRequeridoExcepcion() : base(@"PersonaArma No puede ser nulo.") { }
    
    }

   public class PersonaArmaEliminarExcepcion: Exception
    {
        /// <summary>
        /// The dependents text follows the colon and a space.
        /// </summary>
        public PersonaArmaEliminarExcepcion(string param) : base(@"No se puede eliminar PersonaArma, porque de éste dependen otros datos: " + param +" "){ }
    }

}
