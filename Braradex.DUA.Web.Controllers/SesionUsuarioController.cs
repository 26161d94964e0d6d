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
	/// Registers the DUA_SesionUsuario business service with the shared base controller, so the
	/// inherited actions operate on user sessions.
	/// </summary>
	public class SesionUsuarioController : BaseController<DUA_SesionUsuario>
	{
		private Negocios.Servicios.IDUA_SesionUsuarioNegociosServicio servicio = null;

		public SesionUsuarioController()
		{
			this.servicio = new DUA_SesionUsuarioNegocios();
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
