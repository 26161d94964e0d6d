/*
 * Business layer for Comando records, forwarding every operation to a data-access object obtained
 * from DataFactory.Current at construction. Guardar is the main path: it rejects null and fills in
 * the Gestion, Persona, TipoCargoComando and UnidadMilitar objects from their keys where only the
 * key is set. It then assigns a Guid if one is missing and inserts when Id is 0, or updates
 * otherwise. Eliminar looks the record up by Id, deletes that copy and reports any failure as a
 * single domain exception.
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
    /// Negocios de Comando
    /// </summary>
    public class ComandoNegocios : Neg.IComandoNegociosServicio, IDataModelBase<Ent.Comando>
    {

        private AD.IComandoAccesoDatos accesoDatos;

        public ComandoNegocios()
        {
            this.accesoDatos = AD.DataFactory.Current.GetComandoAccesoDatos();
        }

        public List<Ent.Comando> BuscarPorFiltro(string filtro)
        {
            return this.accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(Ent.Comando entidad)
        {
            try
            {
                // The passed entity only supplies its Id; the deleted object is the one loaded
                // here.
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception )
            {
                throw new Excep.ComandoEliminarExcepcion("Comando");
            }
        }

        public Ent.Comando ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        public List<Ent.Comando> ObtenerTodas()
        {
            return this.accesoDatos.GetAll().ToList();
        }

        public Ent.Comando Guardar(Ent.Comando entidad)
        {
            if (entidad == null)
                throw new Excep.ComandoRequeridoExcepcion();

            // Each of the four lookups runs only for a positive key with no attached object, so a
            // caller that attaches the objects itself causes no extra reads.
            if (entidad.GestionId_FK > 0 && entidad.Gestion == null)
                entidad.Gestion = AD.DataFactory.Current.GetGestionAccesoDatos().GetById(entidad.GestionId_FK);
            if (entidad.PersonaId_FK > 0 && entidad.Persona == null)
                entidad.Persona = AD.DataFactory.Current.GetPersonaAccesoDatos().GetById(entidad.PersonaId_FK);
            if (entidad.TipoCargoComandoId_FK > 0 && entidad.TipoCargoComando == null)
                entidad.TipoCargoComando = AD.DataFactory.Current.GetTipoCargoComandoAccesoDatos().GetById(entidad.TipoCargoComandoId_FK);
            if (entidad.UnidadMilitarId_FK > 0 && entidad.UnidadMilitar == null)
                entidad.UnidadMilitar = AD.DataFactory.Current.GetUnidadMilitarAccesoDatos().GetById(entidad.UnidadMilitarId_FK);

            // A Guid that is already present is kept, even on insert; only a null or empty Guid
            // gets a new one.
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
    }
}
