/*
 * Business layer for EvaluacionDestino records, forwarding to a data-access object taken from
 * DataFactory.Current at construction. Guardar rejects null, loads the DestinoAsignado from its
 * key when only the key is set, and assigns a Guid if one is missing. It then stamps FechaRegistro
 * and inserts or updates depending on whether Id is 0. Eliminar reloads by Id, deletes, and maps
 * any failure to one exception, and two extra queries list records by a Guid string.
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
    /// Negocios de EvaluacionDestino
    /// </summary>
    public class EvaluacionDestinoNegocios : Neg.IEvaluacionDestinoNegociosServicio, IDataModelBase<Ent.EvaluacionDestino>
    {

        private AD.IEvaluacionDestinoAccesoDatos accesoDatos;

        public EvaluacionDestinoNegocios()
        {
            this.accesoDatos = AD.DataFactory.Current.GetEvaluacionDestinoAccesoDatos();
        }

        public List<Ent.EvaluacionDestino> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(Ent.EvaluacionDestino entidad)
        {
            try
            {
                // The argument only supplies its Id; the deleted object is the one loaded here.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception )
            {
                throw new Excep.EvaluacionDestinoEliminarExcepcion("EvaluacionDestino");
            }
        }

        public Ent.EvaluacionDestino ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        public List<Ent.EvaluacionDestino> ObtenerTodas()
        {
            return this.accesoDatos.GetAll().ToList();
        }

        public Ent.EvaluacionDestino Guardar(Ent.EvaluacionDestino entidad)
        {
            if (entidad == null)
                throw new Excep.EvaluacionDestinoRequeridoExcepcion();

            // A key of 0 or below, or an object that is already attached, skips the lookup.
            if (entidad.DestinoAsignadoId_FK > 0 && entidad.DestinoAsignado == null)
                entidad.DestinoAsignado = AD.DataFactory.Current.GetDestinoAsignadoAccesoDatos().GetById(entidad.DestinoAsignadoId_FK);

            if (string.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();
            // FechaRegistro is reset to the local time on every save, so an update replaces the
            // earlier date.
            entidad.FechaRegistro = DateTime.Now;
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

        public List<Ent.EvaluacionDestino> GetPorPersonaGuid(string guid)
        {
            // The Guid string is handed to the data layer unchanged, and the result is copied into
            // a list.
            return this.accesoDatos.GetPorPersonaGuid(guid).ToList();
        }

        public List<Ent.EvaluacionDestino> GetPorDestinoGuid(string guid)
        {
            return this.accesoDatos.GetPorDestinoGuid(guid).ToList();
        }
		#endregion
    }
}
