/*
 * Integration tests of the DUA data-access classes against a live database, through the per-thread
 * NHibernate session manager. Helpers insert roles, users and controller/action grants under names
 * with random suffixes, so tests neither collide with each other nor depend on rows other than the
 * seeded admin. Sessions are closed after each test, and also in the middle of tests before
 * reading back, so reads load rows from the database instead of objects the session already holds.
 */
using System;
using System.Linq;
using Braradex.DataAccess.Hibernate.Exceptions;
using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.DUA.AccesoDatos.Entidades;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Braradex.DUA.AccesoDatos.Contexto.Test
{
    /// <summary>
    /// The DUA data access against the database that test.sh makes (seed: role 1 with user admin/admin).
    /// Each test makes its own role, users and accesses.
    /// </summary>
    [TestClass]
    public class DUA_AccesoDatosTest
    {
        [TestCleanup]
        public void CloseSession()
        {
            // Runs after every test, so a session and its cached entities never carry over into
            // the next test.
            DefaultNHSessionManager.Instance.CloseSession();
        }

        private static string Unique(string prefix)
        {
            // Adds the first 8 hex digits of a new GUID. For example, prefix "rol" gives a name
            // like "rol" plus eight characters, which stays unique across runs on the same
            // database.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static DUA_Rol NewRole()
        {
            return new DUA_RolAccesoDatos().Insert(new DUA_Rol { Nombre = Unique("rol") });
        }

        private static DUA_Usuario NewUser(DUA_Rol rol, string nombre = null)
        {
            // A null name falls back to a unique one, and the password is always the same fixed
            // value.
            return new DUA_UsuarioAccesoDatos().Insert(new DUA_Usuario { Nombre = nombre ?? Unique("user"), Contrasena = "secreto", Rol = rol });
        }

        /// <summary>Grants the role one access of controller/action, shown in the menu or not.</summary>
        private static DUA_Acceso Grant(DUA_Rol rol, string controller, string action, bool menu, bool? quickMenu)
        {
            // Every call inserts a new master row for the controller, even when one already exists
            // for it.
            var maestro = new DUA_AccesoMaestroAccesoDatos().Insert(new DUA_AccesoMaestro { Nombre = "Maestro " + controller, Controlador = controller });
            var acceso = new DUA_AccesoAccesoDatos().Insert(new DUA_Acceso { Nombre = "Acceso " + action, Accion = action, MostrarEnMenu = menu, AccesoMaestro = maestro, URLImagen = "~/img/" + action + ".png" });
            // A null quickMenu leaves MostrarEnMenuRapido unset on the grant.
            new DUA_RolAccesoAccesoDatos().Insert(new DUA_RolAcceso { Acceso = acceso, Rol = rol, FechaCreacion = DateTime.Now, MostrarEnMenuRapido = quickMenu });
            return acceso;
        }

        [TestMethod]
        public void UserNameChecks_IgnoreCase_AndSkipTheUserItself()
        {
            var usuario = NewUser(NewRole(), Unique("Jperez"));
            var accesoDatos = new DUA_UsuarioAccesoDatos();

            // The upper-cased name still matches, so the lookup ignores case.
            Assert.IsTrue(accesoDatos.ExisteNombreDeUsuario(usuario.Nombre.ToUpperInvariant()));
            Assert.IsFalse(accesoDatos.ExisteNombreDeUsuario(Unique("nadie")));
            // The check leaves out the given id: the user's own name is not "in use" for that
            // user, but it is for any other id, such as Id + 1000.
            Assert.IsFalse(accesoDatos.IsUserNameInUse(usuario.Id, usuario.Nombre));
            Assert.IsTrue(accesoDatos.IsUserNameInUse(usuario.Id + 1000, usuario.Nombre));
        }

        [TestMethod]
        public void Login_FindsTheUserByNameAndPassword_Only()
        {
            var accesoDatos = new DUA_UsuarioAccesoDatos();

            DUA_Usuario admin = accesoDatos.BuscarPorNombreYClave("admin", "admin");
            Assert.IsNotNull(admin);
            Assert.AreEqual("Administrador", admin.Rol.Nombre);
            Assert.IsNull(accesoDatos.BuscarPorNombreYClave("admin", "wrong"));
        }

        [TestMethod]
        public void LockAndUnlockAllUsersInRole_ChangeEveryUserOfThatRoleOnly()
        {
            DUA_Rol rol = NewRole();
            int[] ids = { NewUser(rol).Id, NewUser(rol).Id };
            int other = NewUser(NewRole()).Id;

            Assert.IsTrue(new DUA_RolAccesoDatos().LockAllUsersInRole(rol.Id));
            // Closing the session here makes GetById load fresh rows instead of user objects that
            // this session still holds unlocked.
            CloseSession();
            var usuarios = new DUA_UsuarioAccesoDatos();
            Assert.IsTrue(ids.All(id => usuarios.GetById(id).Bloqueado));
            Assert.IsFalse(usuarios.GetById(other).Bloqueado);
            CloseSession();

            Assert.IsTrue(new DUA_RolAccesoDatos().UnlockAllUsersInRole(rol.Id));
            CloseSession();
            usuarios = new DUA_UsuarioAccesoDatos();
            Assert.IsFalse(ids.Any(id => usuarios.GetById(id).Bloqueado));
        }

        [TestMethod]
        public void RoleAccess_IsFoundForItsExactControllerAndAction_AndListedForTheMenu()
        {
            DUA_Rol rol = NewRole();
            string controller = Unique("Braradex.Controllers.");
            // A grant on controller + "Acceso" must not match the plain controller, so controller
            // names are compared exactly and not by prefix.
            Grant(rol, controller + "Acceso", "Index", false, null);
            DUA_Acceso index = Grant(rol, controller, "Index", true, null);
            Grant(rol, controller, "Save", false, true);
            var accesoDatos = new DUA_RolAccesoAccesoDatos();

            Assert.IsTrue(accesoDatos.TieneAcceso(rol.Id, controller, "Index"));
            Assert.IsFalse(accesoDatos.TieneAcceso(rol.Id, controller, "Delete"));
            Assert.IsFalse(accesoDatos.TieneAcceso(rol.Id + 1000, controller, "Index"));
            Assert.AreEqual(index.Id, accesoDatos.GetRolAcceso(rol.Id, controller, "Index").Acceso.Id);
            Assert.IsNull(accesoDatos.GetRolAcceso(rol.Id, controller, "Delete"));
            Assert.AreEqual(index.AccesoMaestro.Id, new DUA_AccesoMaestroAccesoDatos().BuscarPorControlador(controller).Id);

            // Only the Index access has MostrarEnMenu true. The Save grant is left out even though
            // its quick-menu flag is true.
            var menu = accesoDatos.GetAccesosLitePorRol(rol.Id);
            Assert.AreEqual(1, menu.Count);
            Assert.AreEqual("Acceso Index", menu[0].AccesoNombre);
            Assert.AreEqual("Maestro " + controller, menu[0].AccesoMaestroNombre);
            Assert.AreEqual("~/img/Index.png", menu[0].UrlImagen);
            // The Index grant was stored with a null quick-menu flag, which the lite row reads as
            // false.
            Assert.IsFalse(menu[0].MostrarEnMenuRapido);
        }

        [TestMethod]
        public void UsersOfARole_ArePagedByPageIndex()
        {
            DUA_Rol rol = NewRole();
            int[] ids = Enumerable.Range(0, 5).Select(i => NewUser(rol, Unique("pag")).Id).ToArray();
            var accesoDatos = new DUA_UsuarioAccesoDatos();

            // The arguments after the role id are page size 2 and zero-based page index 1. That
            // returns rows 2 and 3 of the five in insertion order, while Count is still the total,
            // 5.
            var second = accesoDatos.GetUsersByRoleId(rol.Id, 2, 1);
            Assert.AreEqual(5, second.Count);
            CollectionAssert.AreEqual(ids.Skip(2).Take(2).ToList(), second.Items.Select(u => u.Id).ToList());

            // "PAG" matches the "pag" names whatever their case. Page index 2 of size 2 starts at
            // row 4, so only the fifth user remains.
            var last = accesoDatos.GetUsersByRoleAndUserFilter(rol.Id, "PAG", 2, 2);
            Assert.AreEqual(5, last.Count);
            CollectionAssert.AreEqual(new[] { ids[4] }, last.Items.Select(u => u.Id).ToList());
        }

        [TestMethod]
        public void FailingInsert_IsRolledBackAsInsertDataException()
        {
            // A user without a role breaks the table's NOT NULL RolId.
            var accesoDatos = new DUA_UsuarioAccesoDatos();
            string nombre = Unique("sinrol");

            Assert.ThrowsException<InsertDataException>(() => accesoDatos.Insert(new DUA_Usuario { Nombre = nombre, Contrasena = "x" }));

            // A fresh instance confirms that the failed insert left no row with that name behind.
            Assert.IsFalse(new DUA_UsuarioAccesoDatos().ExisteNombreDeUsuario(nombre));
        }

        [TestMethod]
        public void ADataAccessUsedOnAnotherThread_RunsItsTransactionsOnItsOwnSession()
        {
            // Made here on this thread's session; the other thread has a session of its own.
            var accesoDatos = new DUA_RolAccesoDatos();
            string deshecho = Unique("rol"), guardado = Unique("rol");
            System.Threading.Tasks.Task.Run(() =>
            {
                // On the worker thread, begin and rollback undo only the first insert. The second
                // insert runs after the rollback and stays.
                accesoDatos.BeginTransaction();
                accesoDatos.Insert(new DUA_Rol { Nombre = deshecho });
                accesoDatos.RollbackTransaction();
                accesoDatos.Insert(new DUA_Rol { Nombre = guardado });
                // The worker closes the session that belongs to its own thread before it ends.
                CloseSession();
            }).Wait();
            // This thread's session is closed too, so GetAll reads what the worker left in the
            // database.
            CloseSession();

            var roles = new DUA_RolAccesoDatos().GetAll();
            Assert.IsFalse(roles.Any(r => r.Nombre == deshecho));
            Assert.IsTrue(roles.Any(r => r.Nombre == guardado));
        }

        [TestMethod]
        public void RoleByGuid_AndPersonFilter_UseTheEntitiesMembers()
        {
            DUA_Rol rol = NewRole();
            // Closing first makes the GUID lookup read the role from the database.
            CloseSession();

            Assert.AreEqual(rol.Id, new DUA_RolAccesoDatos().ObtenerPorGuid(rol.Guid).Id);
            var persona = new DUA_PersonaAccesoDatos().Insert(new DUA_Persona());
            // The first 8 characters of the person's GUID are enough for the filter to return
            // exactly this one person, which Single checks.
            Assert.AreEqual(persona.Id, new DUA_PersonaAccesoDatos().BuscarPorFiltro(persona.Guid.Substring(0, 8)).Single().Id);
        }
    }
}
