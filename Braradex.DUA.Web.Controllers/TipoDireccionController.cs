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
	/// Registers the DUA_TipoDireccion business service with the shared base controller, so the
	/// inherited actions operate on address types.
	/// </summary>
	public class TipoDireccionController : BaseController<DUA_TipoDireccion>
	{
		private Negocios.Servicios.IDUA_TipoDireccionNegociosServicio servicio = null;

		public TipoDireccionController()
		{
			this.servicio = new DUA_TipoDireccionNegocios();
			base.SetDataModelService(servicio);
		}

		/// <summary>
		/// The controller's root URL only redirects to FilterList; it renders no view.
		/// </summary>
		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}


	}
}
