namespace Braradex.DUA.Negocios
{
    #region Librerías

    using Core.Exceptions;
    using Braradex.DUA.AccesoDatos.Contratos;
    using Braradex.DUA.AccesoDatos.Entidades.Lites;
    using Braradex.DUA.Negocios.Excepciones;
    using Braradex.DUA.Negocios.Servicios;
    using Braradex.Mvc.DataModel;
    using Braradex.Mvc.Security;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Activation;

    #endregion

    /// <summary>
    /// Define la clase de los DUA_RolAccesoes del Negocio.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_RolAccesoNegocios : IDUA_RolAccesoNegociosServicio, IDataModelBase<AccesoDatos.Entidades.DUA_RolAcceso>, IRolAccesoNegociosServicio
    {
        /// <summary>
        /// El acceso a datos
        /// </summary>
        private IDUA_RolAccesoAccesoDatos accesoDatos;

        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DUA_RolAccesoNegocios"/>.
        /// </summary>
        public DUA_RolAccesoNegocios()
        {
            // The data access object is taken from the factory once per instance, so every method
            // of this service works against the same accessor.
            this.accesoDatos = DataFactory.Current.GetDUA_RolAccesoAccesoDatos();
        }
        #endregion

        /// <summary>
        /// Busca los DUA_RolAccesoes por un filtro específico.
        /// </summary>
        /// <param name="filtro">El filtro.</param>
        /// <returns>
        /// Una lista de DUA_RolAcceso.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_RolAcceso> BuscarPorFiltro(string filtro)
        {
            // ToList runs the query now, so the caller gets a complete list rather than a deferred
            // query.
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Se elimina una entidad.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        public void Eliminar(AccesoDatos.Entidades.DUA_RolAcceso entidad)
        {
            try
            {
                // The row is reloaded by Id before deletion, so only the Id of the incoming entity
                // is used and its other values are ignored.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_RolAccesoEliminarExcepcion("DUA_RolAcceso");
            }
        }

        /// <summary>
        /// Obtiene una entidad por id.
        /// </summary>
        /// <param name="Id">El identifier.</param>
        /// <returns>
        /// La DUA_RolAcceso
        /// </returns>
        public AccesoDatos.Entidades.DUA_RolAcceso ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Obtiene la listade todas.
        /// </summary>
        /// <returns>
        /// La busqueda actual.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_RolAcceso> ObtenerTodas()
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
        public AccesoDatos.Entidades.DUA_RolAcceso Guardar(AccesoDatos.Entidades.DUA_RolAcceso entidad)
        {
            // A null entity is rejected before any lookup, so the foreign key loading below never
            // sees null.
            if (entidad == null) throw new DUA_RolAccesoRequeridoExcepcion();
            #region Obtener Llaves Foraneas
			// A reference is loaded only when its key is positive and the navigation property is
			// still empty; a reference the caller already set is kept as given, even if its key
			// differs.
			if (entidad.AccesoId_FK > 0 && entidad.Acceso == null)
				entidad.Acceso = AccesoDatos.Contratos.DataFactory.Current.GetDUA_AccesoAccesoDatos().GetById(entidad.AccesoId_FK);
			if (entidad.RolId_FK > 0 && entidad.Rol == null)
				entidad.Rol = AccesoDatos.Contratos.DataFactory.Current.GetDUA_RolAccesoDatos().GetById(entidad.RolId_FK);
            #endregion
            // An Id of zero marks a new row and is inserted; any other Id is treated as existing
            // and updated, so a caller must not send a nonzero Id for a record that was never
            // stored.
            if (entidad.Id == 0) this.accesoDatos.Insert(entidad);
            else this.accesoDatos.Update(entidad);
            return entidad;
        }

        /// <summary>
        /// Gets the rol acceso by rol id.
        /// </summary>
        /// <param name="rolId">The rol id.</param>
        /// <returns>Un listado de Rol Accesos.</returns>
        public List<AccesoDatos.Entidades.DUA_RolAcceso> ObtenerPorRolId(int rolId)
        {
            return this.accesoDatos.BuscarPorRolId(rolId).ToList();
        }

        /// <summary>
        /// Obtiene por rol del UsuarioActual.
        /// </summary>
        /// <returns>Obtener por rol del servicio.</returns>
        public List<AccesoDatos.Entidades.DUA_RolAcceso> ObtenerPorRol()
        {
            // The role comes from the current session user, so this needs a signed-in user with a
            // role; otherwise the property chain throws before the query runs.
            return this.accesoDatos.BuscarPorRolId(SessionContext<AccesoDatos.Entidades.DUA_Usuario>.UserInfo.Rol.Id).ToList();
        }

        /// <summary>
        /// Obtains the ObtenerPorRol for Menu
        /// </summary>
        /// <returns>Obtener por rol del servicio con propiedades necesarias para el menú.</returns>
        public List<AccesoDatos.Entidades.DUA_RolAcceso> ObtenerPorRolParaMenu()
        {
            // Uses the same session role as ObtenerPorRol, but through the query that loads the
            // properties the menu needs.
            return this.accesoDatos.RolAccesosParaMenu(SessionContext<AccesoDatos.Entidades.DUA_Usuario>.UserInfo.Rol.Id).ToList();
        }

		/// <summary>
        /// Obtiene la lista de rol accesos por el rol indicado.
        /// </summary>
        /// <param name="RolId">El rol id.</param>
        /// <returns>Un listado de Rol Accesos.</returns>
        public List<AccesoDatos.Entidades.DUA_RolAcceso> ListaPorRolId(int RolId)
        {
            return this.accesoDatos.GetRolAccesoByRolId(RolId).ToList();
        }

        /// <summary>
        /// Obtener los accesos ligeros para la aplicacion por el usuario actual.
        /// </summary>
        /// <returns>Entidades ligeras.</returns>
        public List<DUA_RolAccesoLite> GetAccesosLitePorRol()
        {
            // Lite entities for the session user's role; the same signed-in user requirement
            // applies.
            return this.accesoDatos.GetAccesosLitePorRol(SessionContext<AccesoDatos.Entidades.DUA_Usuario>.UserInfo.Rol.Id).ToList();
        }
    }
}
