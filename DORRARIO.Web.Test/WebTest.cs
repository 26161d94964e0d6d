/*
 * Drives the web application through Navegador as a user would: sign-in, menus, role-based
 * refusals, the user and role screens, the session history, and two JSON actions. A test that
 * needs its own users or roles inserts them first through the DUA data-access classes and only
 * then signs in. Unique keeps their names from clashing when the tests run again on the same
 * database.
 */
using System;
using System.Net;
using System.Web.Script.Serialization;
using Braradex.DUA.AccesoDatos.Contexto;
using Braradex.DUA.AccesoDatos.Entidades;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DORRARIO.Web.Test
{
    /// <summary>
    /// The web application as a browser uses it, served by start.sh (test.sh starts it) on the seeded
    /// database: admin / admin has every administration screen.
    /// </summary>
    [TestClass]
    public class WebTest
    {
        private static string Unique(string prefix)
        {
            // "N" formats the GUID as 32 hex digits without hyphens, and the first 8 are kept, so
            // Unique("web") gives something like "web3f2a9c1b".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [TestMethod]
        public void Login_OpensTheMenuForTheRightPassword_AndShowsTheFormAgainForAWrongOne()
        {
            var navegador = new Navegador();
            // A fresh Navegador has no session cookie, so the menu answers with a redirect instead
            // of the page.
            Assert.AreEqual(HttpStatusCode.Found, navegador.Get("Menu/Index").StatusCode);

            var rechazo = navegador.Post("Login/Index", "Usuario", "admin", "Contrasena", "wrong");
            Assert.AreEqual(HttpStatusCode.OK, rechazo.StatusCode);
            StringAssert.Contains(Navegador.Texto(rechazo), "Usuario o contraseña incorrectos");
            // Empty fields fail model validation before any user lookup, so the form comes back
            // with the required-field message.
            StringAssert.Contains(Navegador.Texto(navegador.Post("Login/Index", "Usuario", "", "Contrasena", "")), "Usuario es requerido");

            var ingreso = navegador.Post("Login/Index", "Usuario", "admin", "Contrasena", "admin");
            Assert.AreEqual(HttpStatusCode.Found, ingreso.StatusCode);
            // RedirectToAction("Index", "Menu") leaves out the route's default action, so Location
            // ends in "/Menu" rather than "/Menu/Index".
            StringAssert.EndsWith(ingreso.Headers.Location.ToString(), "/Menu");
            string menu = Navegador.Texto(navegador.Get("Menu/Index"));
            StringAssert.Contains(menu, "Usuario: <span class=\"usuario\">admin</span>");
            StringAssert.Contains(menu, "href=\"/HistorialSesion/FilterList\"");
            StringAssert.Contains(menu, "href=\"/DUA_Region/FilterList\"");
        }

        [TestMethod]
        public void ARestrictedRole_SeesOnlyItsMenu_AndIsRefusedOtherActions()
        {
            // The role gets one access: read on UsuarioController.FilterList, found by the
            // controller's full name and action.
            var rol = new DUA_RolAccesoDatos().Insert(new DUA_Rol { Nombre = Unique("Consulta") });
            var lista = new DUA_AccesoAccesoDatos().BuscarPorAccion("Braradex.DUA.Web.Controllers.UsuarioController", "FilterList");
            new DUA_RolAccesoAccesoDatos().Insert(new DUA_RolAcceso { Rol = rol, Acceso = lista, FechaCreacion = DateTime.Now, Lectura = true });
            string nombre = Unique("consulta");
            new DUA_UsuarioAccesoDatos().Insert(new DUA_Usuario { Nombre = nombre, Contrasena = "clave", Rol = rol });

            var navegador = Navegador.Ingresar(nombre, "clave");
            string menu = Navegador.Texto(navegador.Get("Menu/Index"));
            StringAssert.Contains(menu, "href=\"/Usuario/FilterList\"");
            // Only links the role has access to appear: the user list is there, the role list is
            // not.
            Assert.IsFalse(menu.Contains("href=\"/Rol/FilterList\""));

            Assert.AreEqual(HttpStatusCode.OK, navegador.Get("Usuario/FilterList").StatusCode);
            // Create belongs to the same controller but is not granted to the role, so it answers
            // 403.
            var denegado = navegador.Get("Usuario/Create");
            Assert.AreEqual(HttpStatusCode.Forbidden, denegado.StatusCode);
            StringAssert.Contains(Navegador.Texto(denegado), "Acceso denegado");
        }

        [TestMethod]
        public void Usuarios_AreFilteredSavedAndDeleted_AndEachRequestIsRecorded()
        {
            var admin = Navegador.Ingresar("admin", "admin");
            string nombre = Unique("web");

            // A name already taken comes back as 200 with the form and its message. Role id 1 must
            // exist in the seeded data.
            var enUso = admin.Post("Usuario/Create", "Nombre", "admin", "Contrasena", "clave", "RolId_FK", "1", "Bloqueado", "false");
            Assert.AreEqual(HttpStatusCode.OK, enUso.StatusCode);
            StringAssert.Contains(Navegador.Texto(enUso), "User Name admin, is in use please change user name");
            StringAssert.Contains(Navegador.Texto(admin.Post("Usuario/Create", "Nombre", nombre, "RolId_FK", "1", "Bloqueado", "false")), "Password is required");

            Assert.AreEqual(HttpStatusCode.Found, admin.Post("Usuario/Create", "Nombre", nombre, "Contrasena", "clave", "RolId_FK", "1", "Bloqueado", "false").StatusCode);
            // The filter is sent upper-cased and still finds the lower-case name, while admin's
            // row is left out.
            string lista = Navegador.Texto(admin.Get("Usuario/FilterList?filtro=" + nombre.ToUpperInvariant()));
            StringAssert.Contains(lista, "<td>" + nombre + "</td>");
            Assert.IsFalse(lista.Contains("<td>admin</td>"));

            // The new user's Id is read from the database by name and password to build the delete
            // address.
            int id = new DUA_UsuarioAccesoDatos().BuscarPorNombreYClave(nombre, "clave").Id;
            Assert.AreEqual(HttpStatusCode.Found, admin.Post("Usuario/Delete/" + id).StatusCode);
            // The row is matched by its opening only, so the check passes only if no cell starts
            // with the deleted name.
            Assert.IsFalse(Navegador.Texto(admin.Get("Usuario/FilterList?filtro=" + nombre)).Contains("<td>" + nombre));

            // The delete is recorded with the controller's full name and its parameters as
            // "id=<id>".
            string historial = Navegador.Texto(admin.Get("HistorialSesion/FilterList?filtro=Delete"));
            StringAssert.Contains(historial, "<td>Braradex.DUA.Web.Controllers.UsuarioController</td>");
            StringAssert.Contains(historial, "<td>id=" + id + "</td>");
        }

        [TestMethod]
        public void DeletingARoleThatHasUsers_ShowsWhyItIsRefused_AndKeepsTheRole()
        {
            var rol = new DUA_RolAccesoDatos().Insert(new DUA_Rol { Nombre = Unique("EnUso") });
            new DUA_UsuarioAccesoDatos().Insert(new DUA_Usuario { Nombre = Unique("usa"), Contrasena = "clave", Rol = rol });
            var admin = Navegador.Ingresar("admin", "admin");

            // The role has a user, so the delete is refused: the answer is 200 with a page naming
            // the role instead of a redirect.
            var rechazo = admin.Post("Rol/Delete/" + rol.Id);
            Assert.AreEqual(HttpStatusCode.OK, rechazo.StatusCode);
            StringAssert.Contains(Navegador.Texto(rechazo), "No se puede eliminar");
            StringAssert.Contains(Navegador.Texto(rechazo), "<dd>" + rol.Nombre + "</dd>");
            StringAssert.Contains(Navegador.Texto(admin.Get("Rol/FilterList?filtro=" + rol.Nombre)), "<td>" + rol.Nombre + "</td>");
        }

        [TestMethod]
        public void UsuariosByRol_AndLockingTheRole_AnswerInJson()
        {
            var rol = new DUA_RolAccesoDatos().Insert(new DUA_Rol { Nombre = Unique("Bloqueo") });
            string nombre = Unique("bloq");
            new DUA_UsuarioAccesoDatos().Insert(new DUA_Usuario { Nombre = nombre, Contrasena = "clave", Rol = rol });
            var admin = Navegador.Ingresar("admin", "admin");
            // DeserializeObject turns JSON objects into dictionaries and arrays into object[], so
            // the dynamic result is indexed by name and measured by Length.
            var json = new JavaScriptSerializer();

            Assert.AreEqual("{\"result\":\"OK\"}", Navegador.Texto(admin.Post("Rol/JSONLockAllUsersOfRole", "rolId", rol.Id.ToString())));

            dynamic usuarios = json.DeserializeObject(Navegador.Texto(admin.Post("Usuario/UsuariosByRol", "RolId", rol.Id.ToString())));
            Assert.AreEqual("OK", usuarios["result"]);
            // The role is new and holds one user, so exactly one is found, and it shows the lock
            // made above.
            Assert.AreEqual(1, usuarios["Found"].Length);
            Assert.AreEqual(nombre, usuarios["Found"][0]["Nombre"]);
            Assert.AreEqual(true, usuarios["Found"][0]["Bloqueado"]);
            Assert.AreEqual(rol.Nombre, usuarios["Found"][0]["Rol"]["Nombre"]);
        }
    }
}
