namespace Braradex.DUA.Negocios
{
    #region Librerías
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using Braradex.Core.Exceptions;
    using Braradex.DUA.AccesoDatos.Contratos;
    using Braradex.DUA.AccesoDatos.Entidades;
    using Braradex.DUA.Negocios.Excepciones;
    using Braradex.DUA.Negocios.Servicios;
    using Braradex.Mvc.DataModel;
    #endregion

    /// <summary>
    /// Define la clase de los DUA_SesionUsuarios del Negocio.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_SesionUsuarioNegocios : IDUA_SesionUsuarioNegociosServicio, IDataModelBase<AccesoDatos.Entidades.DUA_SesionUsuario>, ISesionUsuarioNegociosServicio
    {
        /// <summary>
        /// El acceso a datos
        /// </summary>
        private IDUA_SesionUsuarioAccesoDatos accesoDatos;

        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DUA_SesionUsuarioNegocios"/>.
        /// </summary>
        public DUA_SesionUsuarioNegocios()
        {
            this.accesoDatos = DataFactory.Current.GetDUA_SesionUsuarioAccesoDatos();
        }
        #endregion

        /// <summary>
        /// Busca los DUA_SesionUsuarios por un filtro específico.
        /// </summary>
        /// <param name="filtro">El filtro.</param>
        /// <returns>
        /// Una lista de DUA_SesionUsuario.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_SesionUsuario> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Se elimina una entidad.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        public void Eliminar(AccesoDatos.Entidades.DUA_SesionUsuario entidad)
        {
            try
            {
                // Only the Id of the argument is used; the row is reloaded before it is deleted.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_SesionUsuarioEliminarExcepcion("DUA_SesionUsuario");
            }
        }

        /// <summary>
        /// Obtiene una entidad por id.
        /// </summary>
        /// <param name="Id">El identifier.</param>
        /// <returns>
        /// La DUA_SesionUsuario
        /// </returns>
        public AccesoDatos.Entidades.DUA_SesionUsuario ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Obtiene la listade todas.
        /// </summary>
        /// <returns>
        /// La busqueda actual.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_SesionUsuario> ObtenerTodas()
        {
            return this.accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// Guarda la entidad actual.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        /// <returns>
        /// La entidad guardada
        /// </returns>
        public AccesoDatos.Entidades.DUA_SesionUsuario Guardar(AccesoDatos.Entidades.DUA_SesionUsuario entidad)
        {
            if (entidad == null) throw new DUA_SesionUsuarioRequeridoExcepcion();
            #region Obtener Llaves Foraneas
			// The user reference is loaded only for a positive key when none is set, so a
			// reference the caller already supplied is kept.
			if (entidad.UsuarioId_FK > 0 && entidad.Usuario == null)
				entidad.Usuario = AccesoDatos.Contratos.DataFactory.Current.GetDUA_UsuarioAccesoDatos().GetById(entidad.UsuarioId_FK);
            #endregion
            // An Id of zero means insert, and any other value means update.
            if (entidad.Id == 0) this.accesoDatos.Insert(entidad);
            else this.accesoDatos.Update(entidad);
            return entidad;
        }

        /// <summary>
        /// Persistirs the sesion.
        /// </summary>
        /// <param name="userinfo">The userinfo.</param>
        /// <param name="controller">The controller.</param>
        /// <param name="action">The action.</param>
        /// <param name="parameters">The parameters.</param>
        public void PersistirSesion(DUA_SesionUsuario userinfo, string controller, string action, string parameters)
        {
            IDUA_SesionUsuarioAccesoDatos sus = DataFactory.Current.GetDUA_SesionUsuarioAccesoDatos();
            // The session is matched by its session key, not by Id, so one key maps to one stored
            // session row.
            AccesoDatos.Entidades.DUA_SesionUsuario us = sus.BuscarPorLlaveSesion(userinfo.LlaveSesion);
            IDUA_HistorialSesionAccesoDatos hs = DataFactory.Current.GetDUA_HistorialSesionAccesoDatos();
            // The history entry is built before the session is saved, and FechaAcceso takes the
            // local server time of this call. URL is always stored empty.
            AccesoDatos.Entidades.DUA_HistorialSesion historial = new AccesoDatos.Entidades.DUA_HistorialSesion()
            {
                Accion = action,
                Controlador = controller,
                Parametros = parameters,
                FechaAcceso = DateTime.Now,
                URL = ""
            };

            // On the first visit with a given key, the incoming object itself is inserted and
            // becomes the stored session.
            if (us == null)
            {
                us = userinfo;
                sus.Insert(us);
            }
            else
            {
                // On later visits only the last access time is refreshed; other values from the
                // incoming userinfo are not copied to the stored row.
                us.FechaUltimoAcceso = DateTime.Now;
                sus.Update(us);
            }

            // The history is linked to the session only after the session has been inserted or
            // updated, so a new session already exists when its history row is written.
            historial.SesionUsuario = us;
            hs.Insert(historial);
        }
    }
}
