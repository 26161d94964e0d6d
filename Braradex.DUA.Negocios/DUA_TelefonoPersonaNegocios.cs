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
    /// Define la clase de los DUA_TelefonoPersonas del Negocio.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_TelefonoPersonaNegocios : IDUA_TelefonoPersonaNegociosServicio, IDataModelBase<AccesoDatos.Entidades.DUA_TelefonoPersona>, ITelefonoPersonaNegociosServicio
    {
        /// <summary>
        /// El acceso a datos
        /// </summary>
        private IDUA_TelefonoPersonaAccesoDatos accesoDatos;

        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DUA_TelefonoPersonaNegocios"/>.
        /// </summary>
        public DUA_TelefonoPersonaNegocios()
        {
            // The accessor is taken from the factory once per instance.
            this.accesoDatos = DataFactory.Current.GetDUA_TelefonoPersonaAccesoDatos();
        }
        #endregion

        /// <summary>
        /// Busca los DUA_TelefonoPersonas por un filtro específico.
        /// </summary>
        /// <param name="filtro">El filtro.</param>
        /// <returns>
        /// Una lista de DUA_TelefonoPersona.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_TelefonoPersona> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Se elimina una entidad.
        /// </summary>
        /// <param name="entidad">La entidad.</param>
        public void Eliminar(AccesoDatos.Entidades.DUA_TelefonoPersona entidad)
        {
            try
            {
                // Only the Id of the argument is used; the phone is reloaded before it is deleted.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_TelefonoPersonaEliminarExcepcion("DUA_TelefonoPersona");
            }
        }

        /// <summary>
        /// Obtiene una entidad por id.
        /// </summary>
        /// <param name="Id">El identifier.</param>
        /// <returns>
        /// La DUA_TelefonoPersona
        /// </returns>
        public AccesoDatos.Entidades.DUA_TelefonoPersona ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Obtiene la listade todas.
        /// </summary>
        /// <returns>
        /// La busqueda actual.
        /// </returns>
        public List<AccesoDatos.Entidades.DUA_TelefonoPersona> ObtenerTodas()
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
        public AccesoDatos.Entidades.DUA_TelefonoPersona Guardar(AccesoDatos.Entidades.DUA_TelefonoPersona entidad)
        {
            if (entidad == null) throw new DUA_TelefonoPersonaRequeridoExcepcion();
            #region Obtener Llaves Foraneas
			// Person and phone type are each loaded only when their key is positive and the
			// reference is still null; a key of zero or less leaves that reference as it is.
			if (entidad.PersonaId_FK > 0 && entidad.Persona == null)
				entidad.Persona = AccesoDatos.Contratos.DataFactory.Current.GetDUA_PersonaAccesoDatos().GetById(entidad.PersonaId_FK);
			if (entidad.TipoTelefonoId_FK > 0 && entidad.TipoTelefono == null)
				entidad.TipoTelefono = AccesoDatos.Contratos.DataFactory.Current.GetDUA_TipoTelefonoAccesoDatos().GetById(entidad.TipoTelefonoId_FK);
            #endregion
            // An Id of zero means a new phone and is inserted; otherwise the row is updated.
            if (entidad.Id == 0) this.accesoDatos.Insert(entidad);
            else this.accesoDatos.Update(entidad);
            return entidad;
        }
    }
}
