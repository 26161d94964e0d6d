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
    /// Define la clase de los DUA_TipoDirecciones del Negocio.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_TipoDireccionNegocios : IDUA_TipoDireccionNegociosServicio, IDataModelBase<AccesoDatos.Entidades.DUA_TipoDireccion>, ITipoDireccionNegociosServicio
    {
        /// <summary>
        /// El acceso a datos
        /// </summary>
        private IDUA_TipoDireccionAccesoDatos accesoDatos;

        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DUA_TipoDireccionNegocios"/>.
        /// </summary>
        public DUA_TipoDireccionNegocios()
        {
            // The accessor is taken from the factory once per instance.
            this.accesoDatos = DataFactory.Current.GetDUA_TipoDireccionAccesoDatos();
        }
        #endregion

        /// <summary>
        /// Busca los DUA_TipoDirecciones por un filtro específico.
        /// </summary>
        /// <param name="filtro">El filtro.</param>
        /// <returns>
        /// Una lista de DUA_TipoDireccion.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_TipoDireccion> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Se elimina una entidad.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        public void Eliminar(AccesoDatos.Entidades.DUA_TipoDireccion entidad)
        {
            try
            {
                // The row is reloaded by Id, so the other values of the argument are ignored.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_TipoDireccionEliminarExcepcion("DUA_TipoDireccion");
            }
        }

        /// <summary>
        /// Obtiene una entidad por id.
        /// </summary>
        /// <param name="Id">El identifier.</param>
        /// <returns>
        /// La DUA_TipoDireccion
        /// </returns>
        public AccesoDatos.Entidades.DUA_TipoDireccion ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Obtiene la listade todas.
        /// </summary>
        /// <returns>
        /// La busqueda actual.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_TipoDireccion> ObtenerTodas()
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
        public AccesoDatos.Entidades.DUA_TipoDireccion Guardar(AccesoDatos.Entidades.DUA_TipoDireccion entidad)
        {
            // Address types have no foreign keys, so save only checks for null.
            if (entidad == null) throw new DUA_TipoDireccionRequeridoExcepcion();
            // An Id of zero means insert; any other value means update of an existing row.
            if (entidad.Id == 0) this.accesoDatos.Insert(entidad);
            else this.accesoDatos.Update(entidad);
            return entidad;
        }
    }
}
