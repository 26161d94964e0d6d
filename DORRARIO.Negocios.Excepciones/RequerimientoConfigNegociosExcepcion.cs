/*
 * Groups the RequerimientoConfig exceptions with four validation errors that have fixed messages:
 * a duplicate combination of Arma, Grado and Unidad Militar, a missing one of those three, a
 * person count not above zero, and an invalid promotion date range.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class RequerimientoConfigNegociosExcepcion : Exception
    {
        public RequerimientoConfigNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class RequerimientoConfigRequeridoExcepcion : Exception
    {
        public RequerimientoConfigRequeridoExcepcion() : base(@"RequerimientoConfig No puede ser nulo.") { }
    
    }

   public class RequerimientoConfigEliminarExcepcion: Exception
    {
        public RequerimientoConfigEliminarExcepcion(string param) : base(@"No se puede eliminar RequerimientoConfig, porque de éste dependen otros datos: " + param +" "){ }
    }

    public class ConfiguracionDuplicadaExcepcion : Exception
    {
        /// <summary>
        /// Carries no values, so the message does not identify the conflicting configuration.
        /// </summary>
        public ConfiguracionDuplicadaExcepcion() : base(@"Ya existe una configuracion con Arma, Grado, y Unidad Militar similar. No se puede proceder") { }

    }

    public class ArmaGradoUnidadMilitarRequeridoExcepcion : Exception
    {
        public ArmaGradoUnidadMilitarRequeridoExcepcion() : base(@"Arma, Grado y Unidad Militar es requerido") { }

    }

    public class NumeroDePersonasNoValidoExcepcion : Exception
    {
        /// <summary>
        /// The message requires a count greater than 0, so zero itself is invalid.
        /// </summary>
        public NumeroDePersonasNoValidoExcepcion() : base(@"Numero de personas debe ser mayor a 0") { }

    }

    public class RangoFechaNoValidoExcepcion : Exception
    {
        public RangoFechaNoValidoExcepcion() : base(@"Rango de fechas de promocion no validas") { }

    }
}
