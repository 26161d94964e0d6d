/*
 * Business layer for CategoriaUnidad records, also exposed through a WCF service contract. Each
 * call forwards to a data-access object taken from DataFactory.Current when the instance is built.
 * Guardar rejects null, loads RegionUnidad from its key if only the key is set, gives the record a
 * Guid if it has none, and then inserts when Id is 0 or updates otherwise. Eliminar reloads by Id,
 * deletes, and maps any failure to one exception.
 */
using Ent = DORRARIO.AccesoDatos.Entidades;
using Neg = DORRARIO.Negocios.Servicios;
using System;
using System.Collections.Generic;
using System.Linq;
using Braradex.Mvc.DataModel;
using AD = DORRARIO.AccesoDatos.Contratos;
using Excep = DORRARIO.Negocios.Excepciones;
using System.ServiceModel.Activation;
using Braradex.Core.Exceptions;

namespace DORRARIO.Negocios
{
    /// <summary>
    /// Negocios de CategoriaUnidad
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfSilverlightFaultBehavior]

    public class CategoriaUnidadNegocios : Neg.ICategoriaUnidadNegociosServicio, IDataModelBase<Ent.CategoriaUnidad>, Neg.Wcf.ICategoriaUnidadWcfServicio
    {

        private AD.ICategoriaUnidadAccesoDatos accesoDatos;

        /// <summary>
        /// With AspNetCompatibilityRequirements set to Allowed, the service can also run when the
        /// WCF host enables ASP.NET compatibility; construction still needs the data factory
        /// configured.
        /// </summary>
        public CategoriaUnidadNegocios()
        {
            this.accesoDatos = AD.DataFactory.Current.GetCategoriaUnidadAccesoDatos();
        }

        public List<Ent.CategoriaUnidad> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(Ent.CategoriaUnidad entidad)
        {
            try
            {
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception )
            {
                throw new Excep.CategoriaUnidadEliminarExcepcion("CategoriaUnidad");
            }
        }

        public Ent.CategoriaUnidad ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        public List<Ent.CategoriaUnidad> ObtenerTodas()
        {
            return this.accesoDatos.GetAll().ToList();
        }

        public Ent.CategoriaUnidad Guardar(Ent.CategoriaUnidad entidad)
        {
            if (entidad == null)
                throw new Excep.CategoriaUnidadRequeridoExcepcion();
            // Example: RegionUnidadId_FK 4 with RegionUnidad null loads region 4, while
            // RegionUnidadId_FK 0 leaves RegionUnidad null.
            if (entidad.RegionUnidadId_FK >0 && entidad.RegionUnidad == null)
                entidad.RegionUnidad = AD.DataFactory.Current.GetRegionUnidadAccesoDatos().GetById(entidad.RegionUnidadId_FK);

            if (string.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();
            // Id 0 marks a new record; the same instance is returned from both branches.
            if (entidad.Id == 0)
            {
                this.accesoDatos.Insert(entidad);
            }
            else
            {
                this.accesoDatos.Update(entidad);
            }
            return entidad;
        }
    }
}
