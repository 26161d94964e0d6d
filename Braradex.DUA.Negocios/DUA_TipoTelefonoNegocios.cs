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
    /// Define la clase de los DUA_TipoTelefonoes del Negocio.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_TipoTelefonoNegocios : IDUA_TipoTelefonoNegociosServicio, IDataModelBase<AccesoDatos.Entidades.DUA_TipoTelefono>, ITipoTelefonoNegociosServicio
    {
        /// <summary>
        /// El acceso a datos
        /// </summary>
        private IDUA_TipoTelefonoAccesoDatos accesoDatos;

        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DUA_TipoTelefonoNegocios"/>.
        /// </summary>
        public DUA_TipoTelefonoNegocios()
        {
            // The accessor is taken from the factory once per instance.
            this.accesoDatos = DataFactory.Current.GetDUA_TipoTelefonoAccesoDatos();
        }
        #endregion

        /// <summary>
        /// Busca los DUA_TipoTelefonoes por un filtro específico.
        /// </summary>
        /// <param name="filtro">El filtro.</param>
        /// <returns>
        /// Una lista de DUA_TipoTelefono.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_TipoTelefono> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Se elimina una entidad.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        public void Eliminar(AccesoDatos.Entidades.DUA_TipoTelefono entidad)
        {
            try
            {
                // The row is reloaded by Id, so only the Id of the argument is used.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_TipoTelefonoEliminarExcepcion("DUA_TipoTelefono");
            }
        }

        /// <summary>
        /// Obtiene una entidad por id.
        /// </summary>
        /// <param name="Id">El identifier.</param>
        /// <returns>
        /// La DUA_TipoTelefono
        /// </returns>
        public AccesoDatos.Entidades.DUA_TipoTelefono ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Obtiene la listade todas.
        /// </summary>
        /// <returns>
        /// La busqueda actual.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_TipoTelefono> ObtenerTodas()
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
        public AccesoDatos.Entidades.DUA_TipoTelefono Guardar(AccesoDatos.Entidades.DUA_TipoTelefono entidad)
        {
            // Phone types have no foreign keys, so save only checks for null.
            if (entidad == null) throw new DUA_TipoTelefonoRequeridoExcepcion();
            // An Id of zero means insert; any other value means update of an existing row.
            if (entidad.Id == 0) this.accesoDatos.Insert(entidad);
            else this.accesoDatos.Update(entidad);
            return entidad;
        }
    }
}
