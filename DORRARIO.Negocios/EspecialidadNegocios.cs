/*
 * Business layer for Especialidad records; every call goes to a data-access object obtained from
 * DataFactory.Current when the instance is built. Guardar rejects null, assigns a Guid when none
 * is set, and inserts when Id is 0 or updates otherwise; it has no related objects to resolve.
 * Eliminar reloads by Id, deletes, and maps any error to one exception. GetPorPersonaId lists
 * whatever the data layer returns for a person Id.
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
    /// Negocios de Especialidad
    /// </summary>
    public class EspecialidadNegocios : Neg.IEspecialidadNegociosServicio, IDataModelBase<Ent.Especialidad>
    {

        private AD.IEspecialidadAccesoDatos accesoDatos;

        public EspecialidadNegocios()
        {
            this.accesoDatos = AD.DataFactory.Current.GetEspecialidadAccesoDatos();
        }

        public List<Ent.Especialidad> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(Ent.Especialidad entidad)
        {
            try
            {
                // Only the argument's Id is used; the stored copy is deleted, and any error
                // becomes EspecialidadEliminarExcepcion.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception )
            {
                throw new Excep.EspecialidadEliminarExcepcion("Especialidad");
            }
        }

        public Ent.Especialidad ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        public List<Ent.Especialidad> ObtenerTodas()
        {
            return this.accesoDatos.GetAll().ToList();
        }

        public Ent.Especialidad Guardar(Ent.Especialidad entidad)
        {
            if (entidad == null)
                throw new Excep.EspecialidadRequeridoExcepcion();
            if (string.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();
            // Example: a new record with Id 0 and an empty Guid gets a fresh Guid and is inserted.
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

        public List<Ent.Especialidad> GetPorPersonaId(int PersonaId)
        {
            return this.accesoDatos.GetPorPersonaId(PersonaId).ToList();
        }
    }
}
