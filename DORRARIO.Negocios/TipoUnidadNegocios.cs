/*
 * Business layer for TipoUnidad records, also exposed as a WCF service through
 * ITipoUnidadWcfServicio. Each instance takes a data-access object from DataFactory.Current once,
 * in its constructor. It passes searches, lookups, deletes and saves to that object and
 * materializes lists with ToList. Guardar gives a record a Guid string before it is stored and
 * chooses insert or update from the Id. Eliminar reloads the record by Id before deleting it and
 * turns any failure into a TipoUnidadEliminarExcepcion.
 */
namespace DORRARIO.Negocios
{
    using DORRARIO.AccesoDatos.Contratos;
    using DORRARIO.AccesoDatos.Entidades;
    using DORRARIO.Negocios.Excepciones;
    using DORRARIO.Negocios.Servicios;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Braradex.DataAccess.Contracts;
    using Braradex.Mvc.DataModel;
    using DORRARIO.Negocios.Servicios.Wcf;
    using Braradex.Core.Exceptions;
    using System.ServiceModel.Activation;
    using DORRARIO.AccesoDatos.Entidades.Lites;
    using Braradex.DUA.AccesoDatos.Contratos;
    using Braradex.DUA.AccesoDatos.Entidades;


    /// <summary>
    /// The AspNetCompatibilityRequirements setting lets the service run with ASP.NET compatibility
    /// mode either on or off in the host.
    /// </summary>
    [WcfSilverlightFaultBehaviorAttribute]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class TipoUnidadNegocios : ITipoUnidadNegociosServicio, ITipoUnidadWcfServicio
    {
        #region Attributos(Privados)

        private ITipoUnidadAccesoDatos accesoDatos;

        #endregion

        #region Constructores

        public TipoUnidadNegocios()
        {
            accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetTipoUnidadAccesoDatos();
        }

        #endregion

        #region Metodos (Publicos)
        #region Local

        public List<TipoUnidad> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(TipoUnidad entidad)
        {
            try
            {
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new TipoUnidadEliminarExcepcion("TipoUnidad");
            }
        }

        public TipoUnidad ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<TipoUnidad> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }
        #endregion

        public TipoUnidad Guardar(TipoUnidad entidad)
        {
            if (null == entidad)
                throw new TipoUnidadRequeridoExcepcion();

            // Only a null or empty Guid is replaced, so a Guid already set, including one sent
            // with an update, is kept unchanged.
            if (String.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();


            // An Id of 0 means insert; any other Id is sent to Update on the same instance.
            if (0 == entidad.Id)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);

            return entidad;
        }

        #endregion
    }
}
