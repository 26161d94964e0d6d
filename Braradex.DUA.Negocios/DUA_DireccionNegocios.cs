/*
 * Business operations for DUA_Direccion records, forwarded to a data-access object that the
 * constructor takes from DataFactory.Current. Before saving, it resolves up to three references,
 * Persona, Region and TipoDireccion, from their foreign keys when a key is set but its object is
 * missing. Each reference is read through its own data-access object from the factory. Only after
 * that is the address inserted or updated according to its Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Braradex.DUA.Negocios
{
    #region using
    using Core.Exceptions;
    using DUA.AccesoDatos.Contratos;
    using DUA.AccesoDatos.Entidades;
    using DUA.Negocios.Excepciones;
    using DUA.Negocios.Servicios;

    #endregion
    public class DUA_DireccionNegocios : IDUA_DireccionNegociosServicio, IDireccionNegociosServicio
    {
        #region Constructores
        IDUA_DireccionAccesoDatos accesoDatos;

        public DUA_DireccionNegocios()
        {
            accesoDatos = DataFactory.Current.GetDUA_DireccionAccesoDatos();
        }
        #endregion

        #region Metodos

        public List<DUA_Direccion> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_Direccion entidad)
        {
            try
            {
                // Failures while reading or deleting, or a null entidad, all come back as
                // DUA_DireccionEliminarExcepcion.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_DireccionEliminarExcepcion("DUA_Direccion");
            }           
        }

        public DUA_Direccion ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<DUA_Direccion> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// Each reference is checked on its own. With PersonaId_FK = 4 and Persona null, Persona 4
        /// is loaded. A key of 0 or less, or a reference that is already set, leaves that property
        /// alone.
        /// </summary>
        public DUA_Direccion Guardar(DUA_Direccion entidad)
        {
            //Validación de Reglas de Negocio 
            if (entidad == null)
                throw new DUA_DireccionRequeridoExcepcion();
            
                // Verificar si tiene las entidades FK cargadas externarmente pero no tiene el modelo de la entidad FK
                // establecer la dependencia completa desde la base de Datos 
                if(entidad.PersonaId_FK>0 && entidad.Persona==null)
                    entidad.Persona= DataFactory.Current.GetDUA_PersonaAccesoDatos().GetById(entidad.PersonaId_FK);
                // Same rule as for Persona, applied to the region key.
                if(entidad.RegionId_FK>0 && entidad.Region==null)
                    entidad.Region= DataFactory.Current.GetDUA_RegionAccesoDatos().GetById(entidad.RegionId_FK);
                // Same rule again, for the address type.
                if(entidad.TipoDireccionId_FK>0 && entidad.TipoDireccion==null)
                    entidad.TipoDireccion= DataFactory.Current.GetDUA_TipoDireccionAccesoDatos().GetById(entidad.TipoDireccionId_FK);

            // Verifica si es editar o crear
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);
            // The same instance is returned, with any references that were resolved above.
            return entidad;
        }
        #endregion
    }
}
