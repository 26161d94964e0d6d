/*
 * Gives DUA_Usuario records the shared base controller actions and adds a JSON query of the users
 * assigned to a role.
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
	public class UsuarioController : BaseController<DUA_Usuario>
	{
		private Negocios.Servicios.IDUA_UsuarioNegociosServicio servicio = null;

		public UsuarioController()
		{
			this.servicio = new DUA_UsuarioNegocios();
			base.SetDataModelService(servicio);
		}

		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}

		/// <summary>
		/// Errors are folded into the JSON body. The reply is result "OK" with the users in Found,
		/// or "ERROR" with the exception message, so callers must check result.
		/// </summary>
		public JsonResult UsuariosByRol(int RolId)
		{
			try
			{
				var results= this.servicio.ListaUsuariosPorRolId(RolId);
				return Json(new { result = "OK",Found=results });
			}
			catch(Exception ex)
			{
				return Json(new {result="ERROR",message=ex.Message });
			}
		}

	}
}
