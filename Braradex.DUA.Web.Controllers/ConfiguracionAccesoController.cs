/*
 * Wires DUA_ConfiguracionAcceso records into the shared base controller through its business
 * service, registered at construction.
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
	public class ConfiguracionAccesoController : BaseController<DUA_ConfiguracionAcceso>
	{
		private Negocios.Servicios.IDUA_ConfiguracionAccesoNegociosServicio servicio = null;

		public ConfiguracionAccesoController()
		{
			this.servicio = new DUA_ConfiguracionAccesoNegocios();
			base.SetDataModelService(servicio);
		}

		/// <summary>
		/// The bare controller URL shows no page of its own; it redirects to the FilterList action.
		/// </summary>
		[HttpGet]
		public override ActionResult Index()
		{
			return RedirectToAction("FilterList");
		}


	}
}
