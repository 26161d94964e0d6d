/*
 * Defines SmtpConfig exceptions: a parameter error, a null configuration and a blocked delete,
 * each building its message once in the constructor.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class SmtpConfigNegociosExcepcion : Exception
    {
        public SmtpConfigNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class SmtpConfigRequeridoExcepcion : Exception
    {
        public SmtpConfigRequeridoExcepcion() : base(@"SmtpConfig No puede ser nulo.") { }
    
    }

   public class SmtpConfigEliminarExcepcion: Exception
    {
        /// <summary>
        /// The dependents listed in param follow the colon.
        /// </summary>
        public SmtpConfigEliminarExcepcion(string param) : base(@"No se puede eliminar SmtpConfig, porque de éste dependen otros datos: " + param +" "){ }
    }

}
