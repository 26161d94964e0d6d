/*
 * Supplies RegionUnidad exceptions; because each is a separate Exception subclass, a handler can
 * tell a null RegionUnidad from a blocked delete by type alone.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class RegionUnidadNegociosExcepcion : Exception
    {
        /// <summary>
        /// A trailing space always follows param.
        /// </summary>
        public RegionUnidadNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class RegionUnidadRequeridoExcepcion : Exception
    {
        public RegionUnidadRequeridoExcepcion() : base(@"RegionUnidad No puede ser nulo.") { }
    
    }

   public class RegionUnidadEliminarExcepcion: Exception
    {
        public RegionUnidadEliminarExcepcion(string param) : base(@"No se puede eliminar RegionUnidad, porque de éste dependen otros datos: " + param +" "){ }
    }

}
