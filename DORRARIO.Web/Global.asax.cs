using System;
using System.Collections.Concurrent;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.Mvc.Security;

namespace DORRARIO.Web
{
    /// <summary>
    /// The web application: its routes, its session context, its web sessions (reachable by their
    /// id for the WCF calls that carry the session cookie) and its NHibernate sessions (one per
    /// request, closed at the request's end).
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        public static readonly ConcurrentDictionary<string, HttpSessionState> Sessions = new ConcurrentDictionary<string, HttpSessionState>();

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{resource}.svc/{*pathInfo}");
            routes.IgnoreRoute("{resource}.aspx/{*pathInfo}");
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Login", action = "Index", id = UrlParameter.Optional });
        }

        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
            ApplicationSession.Context = new DORRARIO.Negocios.Global.Session();
            // Builds the session factory now rather than on the first request's first query.
            DefaultNHSessionManager.Instance.GetSession();
            DefaultNHSessionManager.Instance.CloseSession();
        }

        protected void Session_Start(object sender, EventArgs e)
        {
            Sessions[Session.SessionID] = Session;
        }

        protected void Session_End(object sender, EventArgs e)
        {
            HttpSessionState ended;
            Sessions.TryRemove(Session.SessionID, out ended);
        }

        protected void Application_EndRequest(object sender, EventArgs e)
        {
            DefaultNHSessionManager.Instance.CloseSession();
        }
    }
}
