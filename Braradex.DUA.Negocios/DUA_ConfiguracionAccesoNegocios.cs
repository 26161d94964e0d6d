/*
 * Forwards search, lookup, listing, delete and save calls for DUA_ConfiguracionAcceso records to a
 * data-access object taken once from DataFactory.Current when the instance is built. It adds no
 * rules of its own beyond rejecting a null entity on save, choosing insert or update by Id, and
 * turning every delete failure into one exception type.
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
    [WcfSilverlightFaultBehavior]
    [WcfErrorBehavior]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class DUA_ConfiguracionAccesoNegocios : IDUA_ConfiguracionAccesoNegociosServicio, IConfiguracionAccesoNegociosServicio
    {
        #region Constructores
        /// <summary>
        /// Set only in the constructor and shared by every method of the instance.
        /// </summary>
        IDUA_ConfiguracionAccesoAccesoDatos accesoDatos;

        public DUA_ConfiguracionAccesoNegocios()
        {
            accesoDatos = DataFactory.Current.GetDUA_ConfiguracionAccesoAccesoDatos();
        }
        #endregion

        #region Metodos

        public List<DUA_ConfiguracionAcceso> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_ConfiguracionAcceso entidad)
        {
            try
            {
                // The record is read again by Id and that copy is deleted; any exception along the
                // way, including one from a null entidad, becomes
                // DUA_ConfiguracionAccesoEliminarExcepcion.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_ConfiguracionAccesoEliminarExcepcion("DUA_ConfiguracionAcceso");
            }           
        }

        public DUA_ConfiguracionAcceso ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<DUA_ConfiguracionAcceso> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// An Id of 0 means the record is not stored yet, so it is inserted; any other value, for
        /// example 15, is updated. The same instance is returned.
        /// </summary>
        public DUA_ConfiguracionAcceso Guardar(DUA_ConfiguracionAcceso entidad)
        {
            //Validación de Reglas de Negocio 
            if (entidad == null)
                throw new DUA_ConfiguracionAccesoRequeridoExcepcion();
            
            // Verifica si es editar o crear
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);
            return entidad;
        }

        #endregion
    }
}
