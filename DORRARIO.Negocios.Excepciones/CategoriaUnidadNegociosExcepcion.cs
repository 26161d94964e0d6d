/*
 * Declares three CategoriaUnidad exceptions whose only common base is Exception, so a single catch
 * covering all of them has to catch Exception itself.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class CategoriaUnidadNegociosExcepcion : Exception
    {
        public CategoriaUnidadNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class CategoriaUnidadRequeridoExcepcion : Exception
    {
        public CategoriaUnidadRequeridoExcepcion() : base(@"CategoriaUnidad No puede ser nulo.") { }
    
    }

   public class CategoriaUnidadEliminarExcepcion: Exception
    {
        /// <summary>
        /// The dependents text is appended as given, followed by one space; a null param adds
        /// nothing.
        /// </summary>
        public CategoriaUnidadEliminarExcepcion(string param) : base(@"No se puede eliminar CategoriaUnidad, porque de éste dependen otros datos: " + param +" "){ }
    }

}
