/*
 * Defines HistorialEspecialidad exceptions that derive directly from Exception; they have no extra
 * properties or serialization constructors, so only the message and the base data go with them.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class HistorialEspecialidadNegociosExcepcion : Exception
    {
        public HistorialEspecialidadNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class HistorialEspecialidadRequeridoExcepcion : Exception
    {
        /// <summary>
        /// The message is fixed, so nothing identifies which record was null.
        /// </summary>
        public HistorialEspecialidadRequeridoExcepcion() : base(@"HistorialEspecialidad No puede ser nulo.") { }
    
    }

   public class HistorialEspecialidadEliminarExcepcion: Exception
    {
        public HistorialEspecialidadEliminarExcepcion(string param) : base(@"No se puede eliminar HistorialEspecialidad, porque de éste dependen otros datos: " + param +" "){ }
    }
}
