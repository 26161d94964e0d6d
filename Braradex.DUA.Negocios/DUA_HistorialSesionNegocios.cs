/*
 * Service operations for DUA_HistorialSesion records, built on a data-access object that the
 * constructor fetches from DataFactory.Current. Saving links the entry to its SesionUsuario by
 * loading it from its foreign key when only the key was given, then inserts or updates by Id.
 * Besides the standard search, lookup, listing and delete, it lists history entries for one id
 * through the data layer's ListaHistorialPorId.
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
    public class DUA_HistorialSesionNegocios : IDUA_HistorialSesionNegociosServicio, IHistorialSesionNegociosServicio
    {
        #region Constructores
        IDUA_HistorialSesionAccesoDatos accesoDatos;

        public DUA_HistorialSesionNegocios()
        {
            accesoDatos = DataFactory.Current.GetDUA_HistorialSesionAccesoDatos();
        }
        #endregion

        #region Metodos

        public List<DUA_HistorialSesion> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_HistorialSesion entidad)
        {
            try
            {
                // Anything that fails here, including a null entidad, is rethrown as
                // DUA_HistorialSesionEliminarExcepcion without the original exception.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_HistorialSesionEliminarExcepcion("DUA_HistorialSesion");
            }           
        }

        public DUA_HistorialSesion ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<DUA_HistorialSesion> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// A SesionUsuarioId_FK of 0 or less skips the lookup. For 9 with no SesionUsuario set,
        /// SesionUsuario 9 is read and attached. An Id of 0 then inserts the entry; any other Id
        /// updates it.
        /// </summary>
        public DUA_HistorialSesion Guardar(DUA_HistorialSesion entidad)
        {
            //Validación de Reglas de Negocio 
            if (entidad == null)
                throw new DUA_HistorialSesionRequeridoExcepcion();
            
                // Verificar si tiene las entidades FK cargadas externarmente pero no tiene el modelo de la entidad FK
                // establecer la dependencia completa desde la base de Datos 
                if(entidad.SesionUsuarioId_FK>0 && entidad.SesionUsuario==null)
                    entidad.SesionUsuario= DataFactory.Current.GetDUA_SesionUsuarioAccesoDatos().GetById(entidad.SesionUsuarioId_FK);

            // Verifica si es editar o crear
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);
            // The same instance comes back, with SesionUsuario filled in if it was loaded above.
            return entidad;
        }

        #endregion

        public List<DUA_HistorialSesion> ListaHistorialPorSeseionId(int Id)
        {
            // The id is passed unchanged to ListaHistorialPorId, and its result is copied into a
            // new list.
            return accesoDatos.ListaHistorialPorId(Id).ToList();
        }
    }
}
