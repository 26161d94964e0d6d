/*
 * Derived controllers hand their business service to SetDataModelService, and every action then
 * reads and writes only through it. The post actions go back to FilterList when they succeed, or
 * show their form again with the collected error messages when they fail. OnActionExecuting runs
 * before each of them: it takes the user from SessionContext and the key from the web session,
 * checks the action under GetType().FullName, and only then records the call.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Braradex.Mvc.DataModel;
using Braradex.Mvc.Security;

namespace Braradex.Mvc.Controller
{
    /// <summary>
    /// Administration screen of one entity type through its business service: the filtered list,
    /// details, create, edit and delete, all shown with the shared views. Before each action the
    /// application's session context must have a signed-in user, who must be authorised for the
    /// action; the request is then recorded.
    /// </summary>
    public abstract class BaseController<T> : System.Web.Mvc.Controller where T : class, new()
    {
        protected IDataModelBase<T> Service { get; private set; }

        /// <summary>
        /// This is the only way Service gets set, and every action uses Service, so a derived
        /// controller must call it before any action runs.
        /// </summary>
        protected void SetDataModelService(IDataModelBase<T> service)
        {
            Service = service;
        }

        [HttpGet]
        public virtual ActionResult Index()
        {
            return RedirectToAction("FilterList");
        }

        /// <summary>
        /// A null filter is searched as empty text, while ViewBag.Filtro keeps the filter as it was
        /// received, for the view.
        /// </summary>
        public virtual ActionResult FilterList(string filtro)
        {
            ViewBag.Filtro = filtro;
            return View("FilterList", Service.BuscarPorFiltro(filtro ?? string.Empty));
        }

        [HttpGet]
        public virtual ActionResult Details(int id)
        {
            return View("Details", Service.ObtenerPorId(id));
        }

        [HttpGet]
        public virtual ActionResult Create()
        {
            // The new() constraint on T gives the blank entity that the shared Edit view starts
            // from.
            return View("Edit", new T());
        }

        [HttpPost]
        public virtual ActionResult Create(T entity)
        {
            return Save(entity);
        }

        [HttpGet]
        public virtual ActionResult Edit(int id)
        {
            return View("Edit", Service.ObtenerPorId(id));
        }

        [HttpPost]
        public virtual ActionResult Edit(T entity)
        {
            return Save(entity);
        }

        [HttpGet]
        public virtual ActionResult Delete(int id)
        {
            return View("Delete", Service.ObtenerPorId(id));
        }

        /// <summary>
        /// The post has the same signature as the Delete GET, so it needs another method name, and
        /// ActionName maps it back to Delete.
        /// </summary>
        [HttpPost, ActionName("Delete")]
        public virtual ActionResult DeleteConfirmed(int id)
        {
            // Loaded once: a refused delete rolls back and closes the session the service reads with.
            T entity = Service.ObtenerPorId(id);
            try
            {
                Service.Eliminar(entity);
                return RedirectToAction("FilterList");
            }
            catch (Exception ex)
            {
                ModelState.AddModelError(string.Empty, ex.Message);
                ViewBag.Error = MessageError(ModelState);
                return View("Delete", entity);
            }
        }

        /// <summary>
        /// Both the Create and Edit posts use this. An invalid model never reaches Guardar, and an
        /// exception thrown by Guardar becomes a model error, so either failure shows Edit again
        /// with the posted entity.
        /// </summary>
        private ActionResult Save(T entity)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    Service.Guardar(entity);
                    return RedirectToAction("FilterList");
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError(string.Empty, ex.Message);
                }
            }
            ViewBag.Error = MessageError(ModelState);
            return View("Edit", entity);
        }

        /// <summary>The messages of the model state's errors, one per line.</summary>
        protected string MessageError(ModelStateDictionary modelState)
        {
            // When an error came from an exception and has no message of its own, the exception's
            // message is shown instead.
            return string.Join(Environment.NewLine, modelState.Values.SelectMany(v => v.Errors)
                .Select(e => string.IsNullOrEmpty(e.ErrorMessage) && e.Exception != null ? e.Exception.Message : e.ErrorMessage));
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            ISessionContext<object> session = ApplicationSession.Context;
            object user = SessionContext<object>.UserInfo;
            // Both the user and the web session's key must be present; if either is missing, the
            // request goes to the Login controller and the action does not run.
            if (user == null || Session[StringsParams.SessionKey] == null)
            {
                filterContext.Result = RedirectToAction("Index", "Login");
                return;
            }

            string controller = GetType().FullName;
            string action = filterContext.ActionDescriptor.ActionName;
            // Authorisation uses the controller's full type name, so a derived controller is
            // checked under its own name.
            if (!session.IsAuthorizedAction(controller, action))
            {
                Response.StatusCode = 403;
                filterContext.Result = View("Unauthorized");
                return;
            }

            // For example, Details(5) is recorded as "id=5". Values are joined as their ToString
            // text, unescaped, and a request refused above is never recorded.
            string parameters = string.Join("&", filterContext.ActionParameters.Select(p => p.Key + "=" + p.Value));
            session.PersistSessionAction(user, SessionContext<object>.SessionKey, controller, action, parameters);
            base.OnActionExecuting(filterContext);
        }
    }
}
