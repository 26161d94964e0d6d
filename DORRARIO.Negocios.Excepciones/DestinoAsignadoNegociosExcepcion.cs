/*
 * Holds the DestinoAsignado exceptions, plus a fourth type whose fixed message says a destination
 * is already assigned in the current Gestion.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
   public class DestinoAsignadoNegociosExcepcion : Exception
    {
        public DestinoAsignadoNegociosExcepcion (string param): base(@"Se ha sucitado un error con el parametro " + param + " "){}
    
    }

   public class DestinoAsignadoRequeridoExcepcion : Exception
    {
        public DestinoAsignadoRequeridoExcepcion() : base(@"DestinoAsignado No puede ser nulo.") { }
    
    }

    /// <summary>
    /// Takes no argument, so the message cannot name the person or the Gestion involved in the
    /// clash.
    /// </summary>
    public class DestinoNoPuedeSerDuplicadoExcepcion : Exception
    {
        public DestinoNoPuedeSerDuplicadoExcepcion() : base(@"Ya tiene destino asignado en la presente Gestion") { }

    }


    public class DestinoAsignadoEliminarExcepcion: Exception
    {
        public DestinoAsignadoEliminarExcepcion(string param) : base(@"No se puede eliminar DestinoAsignado, porque de éste dependen otros datos: " + param +" "){ }
    }

}
