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
	/// Registers the DUA_TipoTelefono business service with the shared base controller, so the
	/// inherited actions operate on phone types.
	/// </summary>
	public class TipoTelefonoController : BaseController<DUA_TipoTelefono>
	{
		private Negocios.Servicios.IDUA_TipoTelefonoNegociosServicio servicio = null;

		public TipoTelefonoController()
		{
			this.servicio = new DUA_TipoTelefonoNegocios();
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
