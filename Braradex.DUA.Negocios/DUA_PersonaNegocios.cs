/*
 * Hands every search, lookup, listing, delete and save call for DUA_Persona records to a
 * data-access object obtained from DataFactory.Current in the constructor. No references are
 * resolved before saving, so saving only rejects null, then inserts when Id is 0 and updates
 * otherwise.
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
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfErrorBehavior]
    [WcfSilverlightFaultBehavior]
    public class DUA_PersonaNegocios : IDUA_PersonaNegociosServicio, IPersonaNegociosServicio
    {
        #region Constructores
        IDUA_PersonaAccesoDatos accesoDatos;

        public DUA_PersonaNegocios()
        {
            accesoDatos = DataFactory.Current.GetDUA_PersonaAccesoDatos();
        }
        #endregion

        #region Metodos

        public List<DUA_Persona> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_Persona entidad)
        {
            try
            {
                // Lookup and delete share one try block, so a null entidad, a failed read or a
                // failed delete all end as DUA_PersonaEliminarExcepcion.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_PersonaEliminarExcepcion("DUA_Persona");
            }           
        }

        public DUA_Persona ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<DUA_Persona> ObtenerTodas()
        {
            // ToList reads the whole result into a new list before returning.
            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// An Id of 0 inserts the record and any other Id updates it; the same instance is
        /// returned.
        /// </summary>
        public DUA_Persona Guardar(DUA_Persona entidad)
        {
            //Validación de Reglas de Negocio 
            if (entidad == null)
                throw new DUA_PersonaRequeridoExcepcion();
            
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
