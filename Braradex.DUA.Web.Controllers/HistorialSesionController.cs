/*
 * Gives DUA_HistorialSesion records the shared base controller actions and adds a JSON query for
 * the history entries of one session. The same service object is held here and in the base.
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
	public class HistorialSesionController : BaseController<DUA_HistorialSesion>
	{
		/// <summary>
		/// Holds the entity-specific service interface so that ListaHistorialPorSeseionId can be
		/// called.
		/// </summary>
		private Negocios.Servicios.IDUA_HistorialSesionNegociosServicio servicio = null;

		public HistorialSesionController()
		{
			this.servicio = new DUA_HistorialSesionNegocios();
			base.SetDataModelService(servicio);
		}

		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}

		/// <summary>
		/// Id is the session's id. The reply is JSON either way: "OK" with the entries in Found, or
		/// "ERROR" with the exception message.
		/// </summary>
		public JsonResult HistorialBySesionId(int Id)
		{
			try
			{
				var results = this.servicio.ListaHistorialPorSeseionId(Id);
				return Json(new { result = "OK", Found = results });
			}
			catch (Exception ex)
			{
				return Json(new { result = "ERROR", message = ex.Message });
			}
		}

	}
}
