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
	/// Registers the DUA_TelefonoPersona business service with the shared base controller, so the
	/// inherited actions operate on a person's phones.
	/// </summary>
	public class TelefonoPersonaController : BaseController<DUA_TelefonoPersona>
	{
		private Negocios.Servicios.IDUA_TelefonoPersonaNegociosServicio servicio = null;

		public TelefonoPersonaController()
		{
			this.servicio = new DUA_TelefonoPersonaNegocios();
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
