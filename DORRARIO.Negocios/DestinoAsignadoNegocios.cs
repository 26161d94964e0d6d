/*
 * Business layer for DestinoAsignado postings, tied to the logged-in session: filters, the current
 * posting and reports use the session's active Gestion, and saves record the session user. Guardar
 * resolves related objects from their keys and refuses a second posting for the same person and
 * Gestion. It then stamps the registration data and inserts new postings or merges edited ones.
 * GuardarDestinoElegido builds a posting for the current user from a requirement Guid and saves it
 * through Guardar, so the same duplicate rule applies to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braradex.Mvc.DataModel;
using AD = DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using Ent = DORRARIO.AccesoDatos.Entidades;
using Neg = DORRARIO.Negocios.Servicios;
using Excep = DORRARIO.Negocios.Excepciones;
using Braradex.DUA.AccesoDatos.Entidades;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Negocios
{
    /// <summary>
    /// Negocios de DestinoAsignado
    /// </summary>
    public class DestinoAsignadoNegocios : Neg.IDestinoAsignadoNegociosServicio, IDataModelBase<Ent.DestinoAsignado>
    {

        private AD.IDestinoAsignadoAccesoDatos accesoDatos;

        public DestinoAsignadoNegocios()
        {
            this.accesoDatos = AD.DataFactory.Current.GetDestinoAsignadoAccesoDatos();
        }

        public List<Ent.DestinoAsignado> BuscarPorFiltro(string filtro)
        {
            // The active Gestion's Id travels with the filter to the data layer.
            return this.accesoDatos.BuscarPorFiltro(filtro, Session.GestionActiva.Id).ToList();
        }

        public void Eliminar(Ent.DestinoAsignado entidad)
        {
            try
            {
                this.accesoDatos.Delete(this.accesoDatos.GetById(entidad.Id));
            }
            catch (Exception )
            {
                throw new Excep.DestinoAsignadoEliminarExcepcion("DestinoAsignado");
            }
        }

        public Ent.DestinoAsignado ObtenerPorId(object Id)
        {
            return this.accesoDatos.GetById(Id);
        }

        public List<Ent.DestinoAsignado> ObtenerTodas()
        {
            return this.accesoDatos.GetAll().ToList();
        }

        public Ent.DestinoAsignado Guardar(Ent.DestinoAsignado entidad)
        {
            if (entidad == null)
                throw new Excep.DestinoAsignadoRequeridoExcepcion();

            // A posting with no Gestion, neither attached nor by key, gets the session's active one.
            if (entidad.GestionId_FK > 0 && entidad.Gestion == null)
                entidad.Gestion = AD.DataFactory.Current.GetGestionAccesoDatos().GetById(entidad.GestionId_FK);
            else if (entidad.Gestion == null)
                entidad.Gestion = Session.GestionActiva;
            if (entidad.PersonaId_FK > 0 && entidad.Persona == null)
                entidad.Persona = AD.DataFactory.Current.GetPersonaAccesoDatos().GetById(entidad.PersonaId_FK);
            if (entidad.RequerimientoConfigId_FK > 0 && entidad.RequerimientoConfig == null)
                entidad.RequerimientoConfig = AD.DataFactory.Current.GetRequerimientoConfigAccesoDatos().GetById(entidad.RequerimientoConfigId_FK);

            // The duplicate check reads the key fields, not the attached objects; another posting
            // of that person in that Gestion makes the save fail.
            var requerimiento = accesoDatos.GetPorPersonaId(entidad.PersonaId_FK, entidad.GestionId_FK);
            // Example: person 5 already has posting 10 in Gestion 3. Saving a new posting (Id 0)
            // for that person there throws, while saving posting 10 again passes.
            if (requerimiento != null && requerimiento.Id != entidad.Id)
                throw new Excep.DestinoNoPuedeSerDuplicadoExcepcion();

            if (string.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();
            // Both stamps are overwritten on every save, edits included, with the local time and
            // the session user's name.
            entidad.FechaRegistro = DateTime.Now;
            entidad.RegistradoPor = Session.UserInfo.Nombre;

            if (entidad.Id == 0)
            {
                this.accesoDatos.Insert(entidad);
            }
            else
            {
                // The duplicate check may have loaded this posting into the session, so an edit
                // handed in as another object is merged.
                entidad = this.accesoDatos.Save(entidad);
            }
            // On edit, the returned object can be a different instance from the one passed in, so
            // callers should use the return value.
            return entidad;
        }

        public DestinoAsignado GuardarDestinoElegido(string guidRequerimiento)
        {
            var requerimientoAccesoDatos = AD.DataFactory.Current.GetRequerimientoConfigAccesoDatos();
            var requerimiento = requerimientoAccesoDatos.GetPorGuid(guidRequerimiento);
            // Id stays 0, so Guardar takes the insert path, or throws if the user already has a
            // posting in the active Gestion.
            var destino = new DestinoAsignado();
            // Setting the objects sets their keys too, which the duplicate check in Guardar reads.
            destino.Persona = Session.UserInfo.Persona;
            destino.Observaciones = "Asignado por el sistema a eleccion del usuario";
            destino.RequerimientoConfig = requerimiento;
            destino.FechaAsignacion = DateTime.Now;
            destino.Gestion = Session.GestionActiva;
            return Guardar(destino);
        }
        #region Implementación de métodos Extra

        public DestinoAsignado GetDestinoActual()
        {
            // Uses the active Gestion and the session user's Persona; the overload below takes
            // both values explicitly.
            return GetDestinoActual(Session.GestionActiva.Id, Session.UserInfo.Persona.Id);
        }

        public DestinoAsignado GetDestinoActual(int gestionId, int personaId)
        {
            // The data call takes the person first and the Gestion second, the reverse of this
            // method's parameters.
            return this.accesoDatos.GetPorPersonaId(personaId, gestionId);
        }

        public DestinoAsignado ObtenerPorGuid(string guidAsignacion)
        {
            return this.accesoDatos.GetPorGuid(guidAsignacion);
        }


        public List<DestinoAsignado> GetPorPersonaId(int PersonaId)
        {
            // Unlike the two-argument lookup, this one takes no Gestion and returns a list.
            return this.accesoDatos.GetPorPersonaId(PersonaId).ToList();
        }

        public List<DestinoAsignado> GetPorGestionActiva()
        {
            return this.accesoDatos.GetPorGestion(Session.GestionActiva.Id).ToList();
        }

        public List<AccesoDatos.Entidades.Reportes.DTODestinoAsignado> GetReporteDestinosPorGestionActiva()
        {
            // Returns report rows built by the data layer for the active Gestion.
            return this.accesoDatos.GetReportePorGestion(Session.GestionActiva.Id).ToList();
        }
        #endregion
        

    }
}
