/*
 * Extends the DUA_Usuario entity with two plain get/set slots, a Persona and the currently
 * assigned DestinoAsignado, so one user object can carry both while it sits in the session.
 */
using Braradex.DataAccess;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.Mvc.Security;
using DORRARIO.AccesoDatos.Entidades;

namespace DORRARIO.Negocios.Global
{
    public class DTOUsuario : DUA_Usuario
    {

        private Persona _persona;

        public Persona Persona
        {
            get { return _persona; }
            set { _persona = value; }
        }

        private DestinoAsignado _destinoActual;

        public DestinoAsignado DestinoActual
        {
            get { return _destinoActual; }
            set { _destinoActual = value; }
        }

    }
}
