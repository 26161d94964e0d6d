/*
 * Parameterless exception with a fixed message saying the transaction failed and will be
 * discarded.
 */
using System;

namespace DORRARIO.Negocios.Excepciones
{
    public class GuardarTransacctionExcepcion : Exception
    {
        public GuardarTransacctionExcepcion () : base (@"Se ha sucitado un error en la transaccion, se desechara la transaccion") 
        { 
        }
    }
}
