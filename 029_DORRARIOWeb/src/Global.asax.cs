using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.Mvc.Security;

namespace DORRARIO.Web
{
    /// <summary>
    /// The web application: its routes, its session context and its NHibernate sessions (one per
    /// request, closed at the request's end).
    /// </summary>
    public class MvcApplication : HttpApplication
    {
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

        protected void Application_EndRequest(object sender, EventArgs e)
        {
            DefaultNHSessionManager.Instance.CloseSession();
        }
    }
}
