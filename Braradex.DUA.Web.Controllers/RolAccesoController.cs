using Braradex.DUA.AccesoDatos;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.Negocios;
using Braradex.Mvc.Controller;
using Braradex.Mvc.DataModel;
using System;
using System.Web.Mvc;

namespace Braradex.DUA.Web.Controllers
{
	/// <summary>
	/// Gives DUA_RolAcceso records the shared base controller actions and adds a JSON lookup of a
	/// role's accesses. The typed servicio field refers to the same object the base receives.
	/// </summary>
	public class RolAccesoController : BaseController<DUA_RolAcceso>
	{
		private Negocios.Servicios.IDUA_RolAccesoNegociosServicio servicio = null;

		public RolAccesoController()
		{
			this.servicio = new DUA_RolAccesoNegocios();
			base.SetDataModelService(servicio);
		}

		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}

		/// <summary>
		/// The reply is always JSON: "OK" with the role's accesses in Found, or "ERROR" with the
		/// exception message.
		/// </summary>
		public JsonResult AccesosByRol(int RolId)
		{
			try
			{
				var results = this.servicio.ListaPorRolId(RolId);
				return Json(new { result = "OK", Found = results });
			}
			catch (Exception ex)
			{
				return Json(new { result = "ERROR",message=ex.Message });
			}
		}

	}
}
