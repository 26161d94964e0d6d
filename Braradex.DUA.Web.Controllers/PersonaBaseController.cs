/*
 * Gives DUA_Persona records the shared base controller actions and adds a JSON save endpoint. It
 * registers a new DUA_PersonaNegocios with the base at construction.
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
	public class PersonaBaseController : BaseController<DUA_Persona>
	{

       private Negocios.Servicios.IDUA_PersonaNegociosServicio servicio=null;

		public PersonaBaseController()
        {
            servicio = new DUA_PersonaNegocios();
            base.SetDataModelService(servicio);
        }

        [HttpGet]
        public override ActionResult Index()
        {

            return RedirectToAction("FilterList");

        }

        /// <summary>
        /// Saves a posted person and answers with JSON instead of a redirect or view.
        /// </summary>
        [HttpPost]
        public JsonResult JSONTest(DUA_Persona entity)
        {

            try
            {
                // Invalid model binding stops the save, and the reply carries the text built by
                // MessageError from ModelState.
                if (ModelState.IsValid == false)
                {
                    return Json(new { result = "ERROR", message = MessageError(ModelState) });
                }
                // Saves through the base's Service. The reply returns whatever Guardar gives back,
                // under entity.
                var results = Service.Guardar(entity);
                return Json(new { result = "OK", entity = results });
            }
            catch (Exception ex)
            {
                return Json(new { result = "ERROR", message = ex.Message });
            }

        }

	}
}
