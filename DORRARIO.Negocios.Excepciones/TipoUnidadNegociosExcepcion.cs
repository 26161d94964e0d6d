/*
 * TipoUnidad exceptions, each subclassing Exception directly with one constructor, so the general
 * and delete types have no parameterless or inner-exception overloads.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class TipoUnidadNegociosExcepcion : Exception
    {
        /// <summary>
        /// Param "Codigo" gives a message ending "parametro Codigo " with a trailing space.
        /// </summary>
        public TipoUnidadNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class TipoUnidadRequeridoExcepcion : Exception
    {
        public TipoUnidadRequeridoExcepcion() : base(@"TipoUnidad No puede ser nulo.") { }
    
    }

   public class TipoUnidadEliminarExcepcion: Exception
    {
        public TipoUnidadEliminarExcepcion(string param) : base(@"No se puede eliminar TipoUnidad, porque de éste dependen otros datos: " + param +" "){ }
    }

}
