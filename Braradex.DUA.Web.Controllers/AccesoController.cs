/*
 * Gives DUA_Acceso records their list and edit pages through the shared base controller, plus one
 * JSON lookup of accesses by master id. The constructor must register the service with the base
 * before any inherited action can run.
 */
using Braradex.DUA.AccesoDatos;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.Negocios;
using Braradex.Mvc.Controller;
using Braradex.Mvc.DataModel;
using System;
using System.Web.Mvc;

namespace Braradex.DUA.Web.Controllers
{
	public class AccesoController : BaseController<DUA_Acceso>
	{
		private Negocios.Servicios.IDUA_AccesoNegociosServicio servicio = null;

		public AccesoController()
		{
			this.servicio = new DUA_AccesoNegocios();
			base.SetDataModelService(servicio);
		}

		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}

		/// <summary>
		/// Failures do not produce an HTTP error. The client always gets JSON: result "OK" with the
		/// list in Found, or result "ERROR" with the exception message.
		/// </summary>
		public JsonResult AccesosByMaestro(int accesoMaestroId)
		{
			try
			{
				var results = this.servicio.ListaPorAccesoMaestroId(accesoMaestroId);
				return Json(new { result = "OK", Found = results });
			}
			catch (Exception ex)
			{
				return Json(new { result = "ERROR", message = ex.Message });
			}
		}

	}
}
