/*
 * Implements ISessionContext<object> with empty session-lifecycle hooks, so only the authorization
 * check and the static accessors do any work. IsAuthorizedAction reads the current DUA_Usuario
 * through UserInfo and asks the role-access data layer whether that user's role holds the
 * controller and action.
 */
using Braradex.Mvc.Security;

namespace Braradex.DUA.Negocios {
    public class GlobalSession : ISessionContext<object>
    {
        /// <summary>
        /// Like the other lifecycle and persistence overloads below, this hook has an empty body.
        /// </summary>
        public void InitializeSession( object UserInfo, string sessionKey)
        {
            
        }

        public void PersistSessionAction(object UserInfo, string sessionKey)
        {
        }

        public void DeleteSession(object UserInfo, string sessionKey)
        {
        }

        public void CleanTempData(object UserInfo, string sessionKey)
        {
        }
        public void PersistSessionAction(string action, string parameters)
        {
        }

        public void PersistSessionAction(object userinfo, string SessionKey, string controller, string action, string parameters)
        {

        }

        public bool IsAuthorizedAction(string controller, string action)
        {
            System.Console.WriteLine("Puede ejecutar la accion " + action + " del controlador : " + controller + "  ????????");
            // Only a signed-in user whose role holds the action may run it.
            var usuario = UserInfo<Braradex.DUA.AccesoDatos.Entidades.DUA_Usuario>();
            // A null user yields false without a data-access query.
            return usuario != null
                && Braradex.DUA.AccesoDatos.Contratos.DataFactory.Current.GetDUA_RolAccesoAccesoDatos().TieneAcceso(usuario.Rol.Id, controller, action);
        }

        /// <summary>
        /// Returns whatever SessionContext&lt;T&gt; holds for the requested type.
        /// </summary>
        public static T UserInfo<T>()
        {
            
            return SessionContext<T>.UserInfo;
        }
        public static object GetPeriodTag()
        {

            return SessionContext<object>.PeriodTag;
        }
    }
}
