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
    using Braradex.DUA.Negocios.Excepciones;
    using Braradex.DUA.Negocios.Servicios;
    using Braradex.Mvc.DataModel;

    #endregion

    /// <summary>
    /// Define la clase de los DUA_Roles del Negocio.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_RolNegocios : IDUA_RolNegociosServicio, IDataModelBase<AccesoDatos.Entidades.DUA_Rol>, IRolNegociosServicio
    {
        /// <summary>
        /// El acceso a datos
        /// </summary>
        private IDUA_RolAccesoDatos accesoDatos;

        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DUA_RolNegocios"/>.
        /// </summary>
        public DUA_RolNegocios()
        {
            // The data access object is taken from the factory once per instance.
            this.accesoDatos = DataFactory.Current.GetDUA_RolAccesoDatos();
        }
        #endregion

        /// <summary>
        /// Busca los DUA_Roles por un filtro específico.
        /// </summary>
        /// <param name="filtro">El filtro.</param>
        /// <returns>
        /// Una lista de DUA_Rol.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_Rol> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Se elimina una entidad.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        public void Eliminar(AccesoDatos.Entidades.DUA_Rol entidad)
        {
            try
            {
                // The role is reloaded by Id before deletion, so only the Id of the argument is
                // used.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_RolEliminarExcepcion("DUA_Rol");
            }
        }

        /// <summary>
        /// Obtiene una entidad por id.
        /// </summary>
        /// <param name="Id">El identifier.</param>
        /// <returns>
        /// La DUA_Rol
        /// </returns>
        public AccesoDatos.Entidades.DUA_Rol ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Obtiene la listade todas.
        /// </summary>
        /// <returns>
        /// La busqueda actual.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_Rol> ObtenerTodas()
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
        public AccesoDatos.Entidades.DUA_Rol Guardar(AccesoDatos.Entidades.DUA_Rol entidad)
        {
            // Roles have no foreign keys to load, so save only validates and chooses between
            // insert and update.
            if (entidad == null) throw new DUA_RolRequeridoExcepcion();
            // An Id of zero means insert; any other value means update of an existing row.
            if (entidad.Id == 0) this.accesoDatos.Insert(entidad);
            else this.accesoDatos.Update(entidad);
            return entidad;
        }

        /// <summary>
        /// Obtiene la entidad DUA_Rol por Guid.
        /// </summary>
        /// <returns>Un rol.</returns>
        /// <param name="guid">Valor obtenido por el token.</param>
        public AccesoDatos.Entidades.DUA_Rol ObtenerPorGuid(string guid)
        {
            // The guid comes from a token and is passed to the data layer as is.
            return this.accesoDatos.ObtenerPorGuid(guid);
        }

        /// <summary>
        /// Gets the rol predeterminado.
        /// </summary>
        /// <returns>El rol predeterminado.</returns>
        public AccesoDatos.Entidades.DUA_Rol ObtenerPredeterminado()
        {
            return this.accesoDatos.ObtenerPredeterminado();
        }

        /// <summary>
        /// Bloquea todos los usuarios del rol.
        /// </summary>
        /// <param name="rolId">El rol id.</param>
        public void LockAllUsersOfRole(int rolId)
        {
            // The boolean result is assigned but never read, so callers get no signal of whether
            // anything was locked.
            accesoDatos.LockAllUsersInRole(rolId);
        }

        /// <summary>
        /// Desbloquea todos los usuarios del rol.
        /// </summary>
        /// <param name="rolId">El rol id.</param>
        public void UnlockAllUsersOfRole(int rolId)
        {
            // As with locking, the result is not returned, so the call completes the same way
            // whether or not any user changed.
            accesoDatos.UnlockAllUsersInRole(rolId);
        }
    }
}
