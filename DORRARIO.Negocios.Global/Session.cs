/*
 * Implements ISessionContext<Object> by writing session data through data-access objects from
 * DataFactory.Current and by exposing static accessors over SessionContext. InitializeSession
 * inserts a DUA_SesionUsuario built from SessionContext<Object> values, then a history row linked
 * to it. IsAuthorizedAction asks the role table first. For users listed in the
 * UsuariosConAccesoAutomatico app setting, it creates any missing master access, access and
 * role-access rows and then authorizes the action. Several interface members have empty bodies.
 */
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.Negocios;
using Braradex.Mvc.Security;
using DORRARIO.AccesoDatos.Entidades;
using System;

namespace DORRARIO.Negocios.Global
{
    public class Session : ISessionContext<Object>
    {

        #region ISessionContext<object> Members

        /// <summary>
        /// Interface member with an empty body, so calling it changes nothing.
        /// </summary>
        public void CleanTempData(object UserInfo, string sessionKey)
        {
            // Metodo heredado
        }

        public void DeleteSession(object UserInfo, string sessionKey)
        {
            // Metodo heredado
        }

        public void InitializeSession(object UserInfo, string sessionKey)
        {
            // UserInfo is cast to DUA_Usuario, and an object of any other type throws
            // InvalidCastException before anything is inserted.
            IDUA_SesionUsuarioAccesoDatos session = DataFactory.Current.GetDUA_SesionUsuarioAccesoDatos();
            DUA_SesionUsuario entitySesion = new DUA_SesionUsuario
            {
                FechaPrimerAcceso = SessionContext<Object>.DateStarted,
                IP = SessionContext<Object>.IP,
                LlaveSesion = SessionContext<Object>.SessionKey,
                Navegador = SessionContext<Object>.Navigator,
                Usuario = (DUA_Usuario)UserInfo
            };
            // The session row is inserted before the history entry, because that entry refers to
            // it through SesionUsuario.
            session.Insert(entitySesion);
            IDUA_HistorialSesionAccesoDatos historialSesionAccesoDatos = DataFactory.Current.GetDUA_HistorialSesionAccesoDatos();
            // Fixed values record the login as a visit to Menu/Index, with empty URL and
            // parameters.
            DUA_HistorialSesion historial = new DUA_HistorialSesion
            {
                Accion = "Index",
                Controlador = "Menu",
                Parametros = "",
                FechaAcceso = DateTime.Now,
                URL = "",
                Descripcion = "Inicio de Sesion",
                SesionUsuario = entitySesion
            };
            historialSesionAccesoDatos.Insert(historial);
        }

        public bool IsAuthorizedAction(string controller, string action)
        {
            // Uses the static UserInfo rather than a parameter, so with no current user entity is
            // null and entity.Rol throws.
            DTOUsuario entity = UserInfo;
            IDUA_RolAccesoAccesoDatos rol = DataFactory.Current.GetDUA_RolAccesoAccesoDatos();
            // This role lookup is the result for ordinary users; the block below can only turn it
            // to true.
            bool autorizado = rol.TieneAcceso(entity.Rol.Id, controller, action);

            // The users named in the setting (comma-separated) are granted each action they use.
            string[] cuentas = (System.Configuration.ConfigurationManager.AppSettings["UsuariosConAccesoAutomatico"] ?? "").Split(',');
            // The match is exact and case-sensitive, and spaces after commas are kept, so "a, b"
            // matches "a" and " b" but not "b". A missing setting yields one empty entry, which
            // matches only an empty Nombre.
            if (Array.IndexOf(cuentas, entity.Nombre) >= 0)
            {
                IDUA_AccesoMaestroAccesoDatos accesoMaestro = DataFactory.Current.GetDUA_AccesoMaestroAccesoDatos();
                DUA_AccesoMaestro entityAccesoMaestro = accesoMaestro.BuscarPorControlador(controller);

                // The new master row takes its Nombre from the text after the last dot. For
                // example, "App.Controllers.Menu" gives "Menu". With no dot, LastIndexOf returns
                // -1 and the whole name is kept.
                if (entityAccesoMaestro == null)
                {
                    entityAccesoMaestro = new DUA_AccesoMaestro
                    {
                        Controlador    = controller,
                        Guid           = Guid.NewGuid().ToString(),
                        Nombre         = controller.Substring(controller.LastIndexOf('.') + 1),
                        NombreAplicacion = "SIPRE",
                        UrlImagen      = "../../Content/Images/Menu/home.png"                       
                    };
                    accesoMaestro.Insert(entityAccesoMaestro);
                }

                IDUA_AccesoAccesoDatos acceso = DataFactory.Current.GetDUA_AccesoAccesoDatos();
                DUA_Acceso entityAcceso = acceso.BuscarPorAccion(controller, action);

                if (entityAcceso == null)
                {
                    // The created access is linked to the master row found or inserted just above
                    // and is hidden from the menu.
                    entityAcceso = new DUA_Acceso
                    {
                        AccesoMaestro      = entityAccesoMaestro,
                        Accion             = action,
                        Descripcion        = "Generado Automaticamente",
                        Guid               = Guid.NewGuid().ToString(),
                        MostrarEnMenu      = false,
                        Nombre             = "Acceso - " + action
                    };
                    acceso.Insert(entityAcceso);
                }

                DUA_RolAcceso entityRolAcceso = rol.BuscarPorRolYAcceso(entity.Rol.Id, entityAcceso.Id);

                if (entityRolAcceso == null)
                {
                    // The grant gives read and write rights and expires one year after the moment
                    // it is created.
                    entityRolAcceso = new DUA_RolAcceso
                    {
                        Acceso = entityAcceso,
                        Escritura = true,
                        FechaCaducidad = DateTime.Now.AddYears(1),
                        FechaCreacion = DateTime.Now,
                        Lectura = true,                        
                        Params = "Generado Automaticamente",
                        Rol = entity.Rol
                    };
                    rol.Insert(entityRolAcceso);
                }
                // The role holds the access now, granted above if it did not before.
                autorizado = true;
            }
            return autorizado;
        }

        /// <summary>
        /// Builds a new session entity from SessionContext&lt;DTOUsuario&gt; values and the given
        /// user, which must be a DTOUsuario or the cast throws. It hands that entity with
        /// controller, action and parameters to DUA_SesionUsuarioNegocios.PersistirSesion.
        /// </summary>
        public void PersistSessionAction(object userinfo, string SessionKey, string controller, string action, string parameters)
        {
            DUA_SesionUsuarioNegocios sesion = new DUA_SesionUsuarioNegocios();
            DUA_SesionUsuario entitySesion = new DUA_SesionUsuario
            {
                FechaPrimerAcceso = SessionContext<DTOUsuario>.DateStarted,
                IP = SessionContext<DTOUsuario>.IP,
                LlaveSesion = SessionContext<DTOUsuario>.SessionKey,
                Navegador = SessionContext<DTOUsuario>.Navigator,
                Usuario = (DTOUsuario)userinfo
            };
            sesion.PersistirSesion(entitySesion, controller, action, parameters);
        }

        public void PersistSessionAction(string action, string parameters)
        {
            // Metodo heredado
        }

        public void PersistSessionAction(object UserInfo, string sessionKey)
        {
            // Metodo heredado
        }

        /// <summary>
        /// Casts the stored object to DTOUsuario. A null value stays null, and an object of another
        /// type throws.
        /// </summary>
        public static DTOUsuario UserInfo
        {
            get
            {
                return (DTOUsuario)SessionContext<object>.UserInfo;
            }
        }

        /// <summary>
        /// The active Gestion is whatever object SessionContext keeps as PeriodTag, cast to
        /// Gestion.
        /// </summary>
        public static DORRARIO.AccesoDatos.Entidades.Gestion GestionActiva
        {
            get
            {
                return (DORRARIO.AccesoDatos.Entidades.Gestion)SessionContext<object>.PeriodTag;
            }
        }

        public static DORRARIO.AccesoDatos.Entidades.DestinoAsignado DestinoActual
        {
            get
            {
                // Reads through SessionContext<DTOUsuario> rather than SessionContext<object>, and
                // throws NullReferenceException when no user is stored.
                return SessionContext<DTOUsuario>.UserInfo.DestinoActual;
            }
        }

        #endregion





    }
}
