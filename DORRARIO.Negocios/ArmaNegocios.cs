/*
 * Business layer for Arma records: each operation forwards to a data-access object fetched once
 * from DataFactory.Current in the constructor. Saving rejects null, loads the Fuerza from its key
 * when only the key is set, fills in a Guid if missing, and then inserts or updates depending on
 * whether Id is 0. Deleting reloads the record by Id before removing it and turns any failure into
 * one domain exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braradex.Mvc.DataModel;
using AD = DORRARIO.AccesoDatos.Contratos;
using Ent = DORRARIO.AccesoDatos.Entidades;
using Neg = DORRARIO.Negocios.Servicios;
using Excep = DORRARIO.Negocios.Excepciones;

namespace DORRARIO.Negocios
{
    /// <summary>
    /// Negocios de Arma
    /// </summary>
    public class ArmaNegocios : Neg.IArmaNegociosServicio, IDataModelBase<Ent.Arma>
    {

        private AD.IArmaAccesoDatos accesoDatos;

        /// <summary>
        /// The factory must be set up before construction, because the data-access object is
        /// fetched here and never replaced.
        /// </summary>
        public ArmaNegocios()
        {
            this.accesoDatos = AD.DataFactory.Current.GetArmaAccesoDatos();
        }

        public List<Ent.Arma> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(Ent.Arma entidad)
        {
            try
            {
                // Only entidad.Id is read from the argument; the stored copy is what gets deleted.
                var entidadEliminar = this.accesoDatos.GetById(entidad.Id);
                this.accesoDatos.Delete(entidadEliminar);
            }
            catch (Exception )
            {
                // Any failure, in the lookup or in the delete, surfaces as this exception, and the
                // original exception is not passed on.
                throw new Excep.ArmaEliminarExcepcion("Arma");
            }
        }

        public Ent.Arma ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        public List<Ent.Arma> ObtenerTodas()
        {
            return this.accesoDatos.GetAll().ToList();
        }

        public Ent.Arma Guardar(Ent.Arma entidad)
        {
            if (entidad == null)
                throw new Excep.ArmaRequeridoExcepcion();

            // A key of 0 or below leaves Fuerza as it is, and an already attached Fuerza is kept
            // without a lookup.
            if (entidad.FuerzaId_FK > 0 && entidad.Fuerza == null)
                entidad.Fuerza = AD.DataFactory.Current.GetFuerzaAccesoDatos().GetById(entidad.FuerzaId_FK);

            
            if (string.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();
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

        #region Implementación de métodos Extra
        public Ent.Arma GetPorPersonaId(int personaId)
        {
            return this.accesoDatos.GetPorPersonaId(personaId);
        }
        
        #endregion


    }
}
