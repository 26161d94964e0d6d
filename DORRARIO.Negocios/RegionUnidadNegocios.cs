using System;
using System.Collections.Generic;
using System.Linq;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Contratos;
using Braradex.Mvc.DataModel;
using DORRARIO.Negocios.Servicios;
using DORRARIO.Negocios.Excepciones;
using System.ServiceModel;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Negocios
{
    public class RegionUnidadNegocios : IRegionUnidadNegociosServicio
    {
        /// <summary>
        /// Objeto de Acceso a Datos
        /// </summary>
        IRegionUnidadAccesoDatos accesoDatos;

        /// <summary>
        /// Constructor
        /// </summary>
        public RegionUnidadNegocios()
        {
            accesoDatos = DataFactory.Current.GetRegionUnidadAccesoDatos();
        }
        /// <summary>
        /// Buscar objetos por filtro
        /// </summary>
        /// <returns>Lista de objetos que cumplen con el filtro</returns>
        public List<RegionUnidad> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }
        

        /// <summary>
        /// Eliminar la entidad
        /// </summary>
        /// <param name="entidad">Objeto a ser eliminado</param>
        public void Eliminar(RegionUnidad entidad)
        {
            try
            {
                // Only the Id of the argument is used; the instance actually deleted is the one
                // reloaded from the store.
                var objeto = accesoDatos.GetById(entidad.Id);
                accesoDatos.Delete(objeto);
            }
            catch (Exception ex)
            {
                // A failure in either the lookup or the delete surfaces as this single exception
                // type, so callers cannot tell the two cases apart.
                throw new RegionUnidadEliminarExcepcion("RegionUnidad");
            }
        }

        /// <summary>
        /// Obtener un objeto por id
        /// </summary>
        /// <param name="Id">Id del objeto</param>
        /// <returns>El objeto encontrado</returns>
        public RegionUnidad ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Listar todas los objetos
        /// </summary>
        /// <returns>Lista de objetos</returns>
        public List<RegionUnidad> ObtenerTodas()
        {

            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// Persistir el objeto en el repositorio
        /// </summary>
        /// <param name="entidad">Objeto a ser guardado</param>
        public RegionUnidad Guardar(RegionUnidad entidad)
        {
            if (entidad == null)
                throw new RegionUnidadRequeridoExcepcion();
            // A Guid is generated only when none is present, so an entity keeps its existing Guid
            // across later updates.
            if (string.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();
            // Id 0 marks a new entity to insert; any other value, including negative, is sent to
            // Update.
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);

            // The same instance is returned, now carrying the Guid.
            return entidad;
        }

    }
}
