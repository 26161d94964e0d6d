/*
 * A failed check on the POST returns the form again with status 200, and only a full match reaches
 * the session set-up. That set-up fills SessionContext, the web session and ApplicationSession,
 * and it must finish before the redirect to the menu.
 */
using System;
using System.Web.Mvc;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.AccesoDatos.Entidades.Lites;
using Braradex.DUA.Negocios;
using Braradex.Mvc.Security;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.Negocios;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Web.Controllers
{
    /// <summary>
    /// Signs a user in: checks the name and password, keeps the user (with their personnel record
    /// and current posting) and the active period in the session context, opens the tracked session
    /// and goes to the menu.
    /// </summary>
    public class LoginController : Controller
    {
        [HttpGet]
        public ActionResult Index()
        {
            return View(new LoginModel());
        }

        [HttpPost]
        public ActionResult Index(LoginModel model)
        {
            // A failed validation, such as an empty Usuario, shows the same form with 200 and does
            // no lookup.
            if (!ModelState.IsValid)
                return View(model);

            DUA_Usuario usuario = new DUA_UsuarioNegocios().BuscarUsuario(model.Usuario, model.Contrasena);
            if (usuario == null)
            {
                // The empty key makes this a model-level error, not tied to one field.
                ModelState.AddModelError(string.Empty, "Usuario o contraseña incorrectos");
                return View(model);
            }

            Gestion gestion = new GestionNegocios().GetGestionActiva();
            var user = new DTOUsuario
            {
                Id = usuario.Id,
                Nombre = usuario.Nombre,
                Contrasena = usuario.Contrasena,
                HaCambiadoContraseña = usuario.HaCambiadoContraseña,
                PreguntaSeguridad = usuario.PreguntaSeguridad,
                RespuestaSeguridad = usuario.RespuestaSeguridad,
                UltimoAcceso = usuario.UltimoAcceso,
                Bloqueado = usuario.Bloqueado,
                Rol = usuario.Rol
            };
            ((DUA_Usuario)user).Persona = usuario.Persona;
            // The full personnel record is loaded by the Id of the one the user refers to,
            // replacing the copy assigned just above.
            if (usuario.Persona != null)
                user.Persona = new PersonaNegocios().ObtenerPorId(usuario.Persona.Id);
            // This needs both a personnel record and an active period. If either is missing,
            // DestinoActual is left unset.
            if (user.Persona != null && gestion != null)
                user.DestinoActual = new DestinoAsignadoNegocios().GetDestinoActual(gestion.Id, user.Persona.Id);

            // One fresh key ties together the session context, the web session and
            // ApplicationSession's tracked session. It is set in all three before the redirect.
            string sessionKey = Guid.NewGuid().ToString();
            SessionContext<object>.UserInfo = user;
            SessionContext<object>.PeriodTag = gestion;
            SessionContext<object>.DateStarted = DateTime.Now;
            SessionContext<object>.IP = Request.UserHostAddress;
            SessionContext<object>.SessionKey = sessionKey;
            SessionContext<object>.Navigator = Request.UserAgent;
            Session[StringsParams.SessionKey] = sessionKey;
            ApplicationSession.Context.InitializeSession(user, sessionKey);

            return RedirectToAction("Index", "Menu");
        }
    }
}
