/*
 * Declares UnidadMilitar exceptions for an invalid parameter, a null UnidadMilitar, and a delete
 * refused because dependent data remains, with that data named through param.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class UnidadMilitarNegociosExcepcion : Exception
    {
        /// <summary>
        /// Concatenation treats a null param as empty.
        /// </summary>
        public UnidadMilitarNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class UnidadMilitarRequeridoExcepcion : Exception
    {
        public UnidadMilitarRequeridoExcepcion() : base(@"UnidadMilitar No puede ser nulo.") { }
    
    }

   public class UnidadMilitarEliminarExcepcion: Exception
    {
        public UnidadMilitarEliminarExcepcion(string param) : base(@"No se puede eliminar UnidadMilitar, porque de éste dependen otros datos: " + param +" "){ }
    }

}
