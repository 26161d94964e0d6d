/*
 * Registers the DUA_Region business service with the shared base controller, so the inherited
 * actions operate on regions.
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
	public class DUA_RegionController : BaseController<DUA_Region>
	{
		private Negocios.Servicios.IDUA_RegionNegociosServicio servicio = null;

		public DUA_RegionController()
		{
			this.servicio = new DUA_RegionNegocios();
			base.SetDataModelService(servicio);
		}

		/// <summary>
		/// Visiting the controller's root redirects to FilterList instead of rendering a view.
		/// </summary>
		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}


	}
}
