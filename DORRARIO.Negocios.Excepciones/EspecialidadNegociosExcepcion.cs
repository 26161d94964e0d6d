/*
 * Provides Especialidad exceptions whose messages are built in the constructor; nothing in these
 * types changes them afterwards.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class EspecialidadNegociosExcepcion : Exception
    {
        /// <summary>
        /// A null param leaves two spaces after "parametro", because concatenation treats null as
        /// empty.
        /// </summary>
        public EspecialidadNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class EspecialidadRequeridoExcepcion : Exception
    {
        public EspecialidadRequeridoExcepcion() : base(@"Especialidad No puede ser nulo.") { }
    
    }

   public class EspecialidadEliminarExcepcion: Exception
    {
        public EspecialidadEliminarExcepcion(string param) : base(@"No se puede eliminar Especialidad, porque de éste dependen otros datos: " + param +" "){ }
    }

}
