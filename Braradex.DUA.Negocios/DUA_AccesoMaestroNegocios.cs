/*
 * Exposes search, lookup, listing, delete and save operations for DUA_AccesoMaestro records by
 * forwarding each call to one data-access object. The constructor takes that object from
 * DataFactory.Current, so an instance is ready as soon as it is built. Saving picks insert or
 * update from the entity's Id. Deleting reads the record again by Id before removing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Braradex.DUA.Negocios
{
    #region using

    using System.ServiceModel.Activation;
    using Core.Exceptions;
    using DUA.AccesoDatos.Contratos;
    using DUA.AccesoDatos.Entidades;
    using DUA.Negocios.Excepciones;
    using DUA.Negocios.Servicios;

    #endregion
    /// <summary>
    /// Allowed lets the service run whether or not ASP.NET compatibility mode is switched on in the
    /// host.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_AccesoMaestroNegocios : IDUA_AccesoMaestroNegociosServicio, IAccesoMaestroNegociosServicio
    {
        #region Constructores
        /// <summary>
        /// Set once in the constructor and used by every method of the instance.
        /// </summary>
        IDUA_AccesoMaestroAccesoDatos accesoDatos;

        public DUA_AccesoMaestroNegocios()
        {
            accesoDatos = DataFactory.Current.GetDUA_AccesoMaestroAccesoDatos();
        }
        #endregion

        #region Metodos

        public List<DUA_AccesoMaestro> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_AccesoMaestro entidad)
        {
            try
            {
                // Both the lookup and the delete are inside the try, so a null entidad, a failed
                // read or a failed delete all surface as DUA_AccesoMaestroEliminarExcepcion, and
                // the original exception is not passed on.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_AccesoMaestroEliminarExcepcion("DUA_AccesoMaestro");
            }           
        }

        public DUA_AccesoMaestro ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<DUA_AccesoMaestro> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// Only a null entity is rejected; an Id of 0 is inserted, and any other Id, for example 7,
        /// is updated.
        /// </summary>
        public DUA_AccesoMaestro Guardar(DUA_AccesoMaestro entidad)
        {
            //Validación de Reglas de Negocio 
            if (entidad == null)
                throw new DUA_AccesoMaestroRequeridoExcepcion();

            // Verifica si es editar o crear
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);
            // The caller gets back the same instance it passed in.
            return entidad;
        }
        #endregion
    }
}
