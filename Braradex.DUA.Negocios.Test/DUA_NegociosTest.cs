/*
 * Integration tests of the DUA business services against a live database. They cover the user-save
 * rules and their exact messages, role-wide locking, session persistence with a history row per
 * call, the menu and authorization of the session user's role, and regions with parents. Each test
 * makes its own data under names with random suffixes. Sessions are closed between steps, so reads
 * come from the database and not from objects the session still holds.
 */
using System;
using System.Linq;
using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.Mvc.Security;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Braradex.DUA.Negocios.Test
{
    /// <summary>
    /// The DUA business services against the database that test.sh makes; each test makes its own
    /// role and users.
    /// </summary>
    [TestClass]
    public class DUA_NegociosTest
    {
        [TestCleanup]
        public void CloseSession()
        {
            // Runs after every test so that no session or cached entity carries over into the next
            // test.
            DefaultNHSessionManager.Instance.CloseSession();
        }

        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static DUA_Rol NewRole()
        {
            return new DUA_RolNegocios().Guardar(new DUA_Rol { Nombre = Unique("rol") });
        }

        /// <summary>
        /// Returns the message of whatever Guardar throws, or null when the save succeeds, so each
        /// rule can be checked by its exact text.
        /// </summary>
        private static string SaveError(DUA_Usuario usuario)
        {
            try
            {
                new DUA_UsuarioNegocios().Guardar(usuario);
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        [TestMethod]
        public void GuardarUsuario_AppliesItsRules_WithTheirMessages()
        {
            DUA_Rol rol = NewRole();
            var persona = new DUA_PersonaNegocios().Guardar(new DUA_Persona());
            string nombre = Unique("user");

            // Each rule is hit on its own: a missing name, a missing password, then a name already
            // taken by the seeded admin user.
            Assert.AreEqual("User Name is required", SaveError(new DUA_Usuario { Contrasena = "x", RolId_FK = rol.Id }));
            Assert.AreEqual("Password is required", SaveError(new DUA_Usuario { Nombre = nombre, RolId_FK = rol.Id }));
            Assert.AreEqual("User Name admin, is in use please change user name", SaveError(new DUA_Usuario { Nombre = "admin", Contrasena = "x", RolId_FK = rol.Id }));

            // Saved by the ids of its person and role, which are loaded from them.
            Assert.IsNull(SaveError(new DUA_Usuario { Nombre = nombre, Contrasena = "x", RolId_FK = rol.Id, PersonaId_FK = persona.Id }));
            // A second user for the same person and role is refused even with a different name.
            Assert.AreEqual("can not register the same person in the same role", SaveError(new DUA_Usuario { Nombre = Unique("user"), Contrasena = "x", RolId_FK = rol.Id, PersonaId_FK = persona.Id }));
            // A user with no person is saved too.
            Assert.IsNull(SaveError(new DUA_Usuario { Nombre = Unique("user"), Contrasena = "x", RolId_FK = rol.Id }));
            CloseSession();

            var negocios = new DUA_UsuarioNegocios();
            DUA_Usuario guardado = negocios.ListaUsuariosPorRolId(rol.Id).Single(u => u.Nombre == nombre);
            Assert.AreEqual(persona.Id, guardado.Persona.Id);
            // An id with no row gives null instead of an exception.
            Assert.IsNull(negocios.ObtenerPorId(-1));

            // After the delete, a fresh service no longer lists the user for its role.
            negocios.Eliminar(guardado);
            CloseSession();
            Assert.IsFalse(new DUA_UsuarioNegocios().ListaUsuariosPorRolId(rol.Id).Any(u => u.Nombre == nombre));
        }

        [TestMethod]
        public void LockAndUnlockAllUsersOfRole_ChangeTheRolesUsers()
        {
            DUA_Rol rol = NewRole();
            new DUA_UsuarioNegocios().Guardar(new DUA_Usuario { Nombre = Unique("user"), Contrasena = "x", RolId_FK = rol.Id });
            new DUA_UsuarioNegocios().Guardar(new DUA_Usuario { Nombre = Unique("user"), Contrasena = "x", RolId_FK = rol.Id });

            // The lock is checked on a new session, so the users are read back from the database.
            new DUA_RolNegocios().LockAllUsersOfRole(rol.Id);
            CloseSession();
            Assert.IsTrue(new DUA_UsuarioNegocios().ListaUsuariosPorRolId(rol.Id).All(u => u.Bloqueado));
            CloseSession();

            new DUA_RolNegocios().UnlockAllUsersOfRole(rol.Id);
            CloseSession();
            Assert.IsFalse(new DUA_UsuarioNegocios().ListaUsuariosPorRolId(rol.Id).Any(u => u.Bloqueado));
        }

        [TestMethod]
        public void PersistirSesion_InsertsTheSessionOnce_ThenUpdatesItsLastAccess_WithAHistoryRowEachTime()
        {
            var usuario = new DUA_UsuarioNegocios().BuscarUsuario("admin", "admin");
            string llave = Unique("key");
            var negocios = new DUA_SesionUsuarioNegocios();

            // First call: no session has this key yet, so it is inserted with IP and browser, and
            // a history row records the Index action.
            negocios.PersistirSesion(new DUA_SesionUsuario { LlaveSesion = llave, Usuario = usuario, FechaPrimerAcceso = DateTime.Now, IP = "127.0.0.1", Navegador = "Firefox" }, "Menu", "Index", "");
            CloseSession();
            // Second call with the same key: the stored row is reused, keeping its IP even though
            // this object has none, FechaUltimoAcceso is set, and a second history row records
            // FilterList.
            new DUA_SesionUsuarioNegocios().PersistirSesion(new DUA_SesionUsuario { LlaveSesion = llave, Usuario = usuario }, "Usuario", "FilterList", "filtro=a");
            CloseSession();

            // An empty filter still includes this session, and the unique key picks it out.
            var sesion = new DUA_SesionUsuarioNegocios().BuscarPorFiltro("").Single(s => s.LlaveSesion == llave);
            Assert.AreEqual("127.0.0.1", sesion.IP);
            Assert.IsNotNull(sesion.FechaUltimoAcceso);
            var historial = new DUA_HistorialSesionNegocios().ListaHistorialPorSeseionId(sesion.Id);
            // AreEquivalent ignores order, so the check only requires that exactly these two
            // actions were recorded.
            CollectionAssert.AreEquivalent(new[] { "Index", "FilterList" }, historial.Select(h => h.Accion).ToList());
        }

        [TestMethod]
        public void AccesosLitePorRol_AreTheMenuOfTheSessionUsersRole_WhoMayRunOnlyThose()
        {
            DUA_Rol rol = NewRole();
            var maestro = new DUA_AccesoMaestroNegocios().Guardar(new DUA_AccesoMaestro { Nombre = "Usuarios", Controlador = Unique("Ctl.") });
            var acceso = new DUA_AccesoNegocios().Guardar(new DUA_Acceso { Nombre = "Lista", Accion = "FilterList", MostrarEnMenu = true, AccesoMaestroId_FK = maestro.Id });
            new DUA_RolAccesoNegocios().Guardar(new DUA_RolAcceso { AccesoId_FK = acceso.Id, RolId_FK = rol.Id, FechaCreacion = DateTime.Now, MostrarEnMenuRapido = true });
            var usuario = new DUA_UsuarioNegocios().Guardar(new DUA_Usuario { Nombre = Unique("user"), Contrasena = "x", RolId_FK = rol.Id });
            // GetAccesosLitePorRol takes no role id; it uses the role of the user stored in this
            // static session context, so that user must be set first.
            SessionContext<object>.UserInfo = usuario;

            // Single holds because this new role has exactly one grant.
            var menu = new DUA_RolAccesoNegocios().GetAccesosLitePorRol().Single();
            Assert.AreEqual("Usuarios", menu.AccesoMaestroNombre);
            Assert.AreEqual("FilterList", menu.AccesoAccion);
            Assert.IsTrue(menu.MostrarEnMenuRapido);
            // GlobalSession authorizes against the same grants: the granted action passes, and
            // another action on the same controller does not.
            Assert.IsTrue(new GlobalSession().IsAuthorizedAction(maestro.Controlador, "FilterList"));
            Assert.IsFalse(new GlobalSession().IsAuthorizedAction(maestro.Controlador, "Delete"));
        }

        [TestMethod]
        public void GuardarRegion_LoadsItsParentFromItsId_AndGivesANewGuid()
        {
            var negocios = new DUA_RegionNegocios();
            var padre = negocios.Guardar(new DUA_Region { Nombre = "Bolivia" });
            var hija = negocios.Guardar(new DUA_Region { Nombre = "La Paz", RegionPadreId_FK = padre.Id });

            Assert.AreEqual(padre.Id, hija.RegionPadre.Id);
            // Guardar gives each region a non-empty Guid of its own, so parent and child differ.
            Assert.IsFalse(string.IsNullOrEmpty(hija.Guid));
            Assert.AreNotEqual(padre.Guid, hija.Guid);
        }
    }
}
