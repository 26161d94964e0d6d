/*
 * Persona exceptions for a parameter problem, a null Persona and a delete blocked by dependent
 * data; only the first and last accept a string.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class PersonaNegociosExcepcion : Exception
    {
        public PersonaNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class PersonaRequeridoExcepcion : Exception
    {
        public PersonaRequeridoExcepcion() : base(@"Persona No puede ser nulo.") { }
    
    }

   public class PersonaEliminarExcepcion: Exception
    {
        public PersonaEliminarExcepcion(string param) : base(@"No se puede eliminar Persona, porque de éste dependen otros datos: " + param +" "){ }
    }

}
