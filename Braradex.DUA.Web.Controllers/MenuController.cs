/*
 * Renders the main menu and two partial views for page chrome, all fed from the role-access
 * service and the session. Unlike the other controllers here, it derives directly from Controller.
 */
using Braradex.DUA.Negocios;
using Braradex.Mvc.DataModel;
using Braradex.Mvc.Security;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Braradex.DUA.AccesoDatos.Entidades.Lites;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.Negocios.Servicios;

namespace Braradex.DUA.Web.Controllers
{
	public class MenuController : Controller
	{
		private IDUA_RolAccesoNegociosServicio servicio=new DUA_RolAccesoNegocios();

		public ActionResult Index()
		{
			// Without a value under the session key there is no logged-in session, so the user is
			// sent to the Login page first.
			if (System.Web.HttpContext.Current.Session[StringsParams.SessionKey]==null)
				return RedirectToAction("Index", "Login");
			return View(servicio.GetAccesosLitePorRol());
		}

		public ActionResult InfoCabecera()
		{
			try
			{
				ViewBag.NombreUsuario = SessionContext<DUA_Usuario>.UserInfo.Nombre;
				ViewBag.FechaInicioSesion = SessionContext<DUA_Usuario>.DateStarted;
				return PartialView();
			}
			catch
			{
				// If the session user info can't be read, the partial view still renders, just
				// without the name and start time.
				return PartialView();
			}
		}
		public ActionResult MenuRapido()
		{
			try
			{
				// Only entries flagged MostrarEnMenuRapido appear. On any failure, the partial
				// view renders without MenuItems.
				ViewBag.MenuItems = servicio.GetAccesosLitePorRol().Where(p=>p.MostrarEnMenuRapido).ToList();
				return PartialView();
			}
			catch
			{
				return PartialView();
			}

		}
	}
}
