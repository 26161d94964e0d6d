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
    /// Gives DUA_Rol records the shared base controller actions, plus POST actions that lock or
    /// unlock every user of a role. Each operation comes in two forms: a void action whose
    /// exceptions escape to the MVC pipeline, and a JSON variant that catches them. Both forms call
    /// the same service method.
    /// </summary>
    public class RolController : BaseController<DUA_Rol>
    {
        private Negocios.Servicios.IDUA_RolNegociosServicio servicio = null;

        public RolController()
        {
            this.servicio = new DUA_RolNegocios();
            base.SetDataModelService(servicio);
        }

        [HttpGet]
        public override ActionResult Index()
        {
            return RedirectToAction("FilterList");
        }

        /// <summary>
        /// This returns no content, so the caller learns of failure only through the exception
        /// escaping this method.
        /// </summary>
        [HttpPost]
		public void LockAllUsersOfRole(int rolId)
        {

            servicio.LockAllUsersOfRole(rolId);


        }

        [HttpPost]
        public void UnlockAllUsersOfRole(int rolId)
        {

            servicio.UnlockAllUsersOfRole(rolId);


        }

        /// <summary>
        /// Same lock as LockAllUsersOfRole, but any exception becomes an "ERROR" reply with its
        /// message instead of escaping.
        /// </summary>
        [HttpPost]
        public JsonResult JSONLockAllUsersOfRole(int rolId)
        {
            try
            {
                servicio.LockAllUsersOfRole(rolId);
                return Json(new { result = "OK" });
            }
            catch (Exception ex)
            {
                return Json(new { result = "ERROR", message = ex.Message });
            }
        }

        /// <summary>
        /// The JSON reply is "OK" once the service returns; any exception becomes "ERROR" with its
        /// message.
        /// </summary>
        [HttpPost]
        public JsonResult JSONUnlockAllUsersOfRole(int rolId)
        {
            try
            {
                servicio.UnlockAllUsersOfRole(rolId);
                return Json(new { result = "OK" });
            }
            catch (Exception ex)
            {
                return Json(new { result = "ERROR", message = ex.Message });
            }
        }

    }
}
