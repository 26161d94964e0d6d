/*
 * Registers the DUA_Direccion business service with the shared base controller, so the inherited
 * actions operate on addresses.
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
	public class DireccionController : BaseController<DUA_Direccion>
	{

		private Negocios.Servicios.IDUA_DireccionNegociosServicio servicio = null;

		public DireccionController()
		{
			this.servicio = new DUA_DireccionNegocios();
			base.SetDataModelService(servicio);
		}

		/// <summary>
		/// The root URL of this controller redirects to FilterList rather than rendering a page.
		/// </summary>
		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}



	}
}
