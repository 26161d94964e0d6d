/*
 * Hands DUA_AccesoMaestro records to the shared base controller by registering its business
 * service in the constructor.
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
	public class AccesoMaestroController : BaseController<DUA_AccesoMaestro>
	{
		private Negocios.Servicios.IDUA_AccesoMaestroNegociosServicio servicio = null;

		public AccesoMaestroController()
		{
			this.servicio = new DUA_AccesoMaestroNegocios();
			base.SetDataModelService(servicio);
		}

		/// <summary>
		/// Nothing is rendered here: the bare controller URL is redirected to the FilterList
		/// action.
		/// </summary>
		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}

	}
}
