/*
 * Business operations for DUA_Region records, forwarded to a data-access object from
 * DataFactory.Current. Regions form a hierarchy through RegionPadre, which saving fills in from
 * RegionPadreId_FK when only the key is set, using a second region data-access object from the
 * factory. Saving also gives a region without a Guid a new one, then inserts or updates by Id.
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
    public class DUA_RegionNegocios : IDUA_RegionNegociosServicio
    {
        #region Constructores
        IDUA_RegionAccesoDatos accesoDatos;

        public DUA_RegionNegocios()
        {
            accesoDatos = DataFactory.Current.GetDUA_RegionAccesoDatos();
        }
        #endregion

        #region Metodos

        public List<DUA_Region> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_Region entidad)
        {
            try
            {
                // Any exception from the read or the delete, or from a null entidad, is replaced
                // by DUA_RegionEliminarExcepcion.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_RegionEliminarExcepcion("DUA_Region");
            }           
        }

        public DUA_Region ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<DUA_Region> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// With RegionPadreId_FK = 2 and no RegionPadre loaded, region 2 is read and set as the
        /// parent. A key of 0 or less means no parent is looked up.
        /// </summary>
        public DUA_Region Guardar(DUA_Region entidad)
        {
            //Validación de Reglas de Negocio 
            if (entidad == null)
                throw new DUA_RegionRequeridoExcepcion();
            
                // Verificar si tiene las entidades FK cargadas externarmente pero no tiene el modelo de la entidad FK
                // establecer la dependencia completa desde la base de Datos 
                if(entidad.RegionPadreId_FK>0 && entidad.RegionPadre==null)
                    entidad.RegionPadre= DataFactory.Current.GetDUA_RegionAccesoDatos().GetById(entidad.RegionPadreId_FK);

                // Only a null or empty value gets a new Guid string, so a Guid already on the
                // region is kept across updates.
                if(string.IsNullOrEmpty(entidad.Guid))
                    entidad.Guid = System.Guid.NewGuid().ToString();
            // Verifica si es editar o crear
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);
            // The returned instance carries the resolved parent and any newly assigned Guid.
            return entidad;
        }
        #endregion
    }
}
