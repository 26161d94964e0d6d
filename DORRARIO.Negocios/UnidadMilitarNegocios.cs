/*
 * Business layer and WCF service for UnidadMilitar records, built on a data-access object taken
 * from DataFactory.Current in the constructor. Guardar fills in missing related objects from their
 * foreign-key ids before it inserts or updates. Eliminar reloads the record by Id before deleting
 * it, and most other methods pass queries straight through, including root units and the
 * dependents of a unit. GetOpcionesDeDestino reads the current user and active period from
 * Global.Session. It returns suggested destinations only after the checks on existing assignments
 * and seniority pass.
 */
namespace DORRARIO.Negocios
{
    using DORRARIO.AccesoDatos.Contratos;
    using DORRARIO.AccesoDatos.Entidades;
    using DORRARIO.Negocios.Excepciones;
    using DORRARIO.Negocios.Servicios;
    using DORRARIO.Negocios.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Braradex.DataAccess.Contracts;
    using Braradex.Mvc.DataModel;
    using DORRARIO.Negocios.Servicios.Wcf;
    using Braradex.Core.Exceptions;
    using System.ServiceModel.Activation;
    using Braradex.DUA.AccesoDatos.Contratos;
    using DORRARIO.AccesoDatos.Entidades.Lites;
    using DORRARIO.Negocios.Global;


    /// <summary>
    /// WcfErrorBehaviorAttribute is applied here on top of the Silverlight fault behavior that
    /// TipoUnidadNegocios also uses.
    /// </summary>
    [WcfSilverlightFaultBehaviorAttribute]
    [WcfErrorBehaviorAttribute]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class UnidadMilitarNegocios : IUnidadMilitarNegociosServicio, IUnidadMilitarWcfServicio
    {
        #region Attributos(Privados)

        private IUnidadMilitarAccesoDatos accesoDatos;

        #endregion

        #region Constructores

        public UnidadMilitarNegocios()
        {
            accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetUnidadMilitarAccesoDatos();
           
        }

        #endregion

        #region Metodos (Publicos)

        public List<UnidadMilitar> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(UnidadMilitar entidad)
        {
            try
            {
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new UnidadMilitarEliminarExcepcion("UnidadMilitar");
            }
        }

        public UnidadMilitar ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<UnidadMilitar> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        public UnidadMilitar Guardar(UnidadMilitar entidad)
        {
            if (null == entidad )
                throw new UnidadMilitarRequeridoExcepcion();

            // Each relation is loaded only when its foreign-key id is positive and the navigation
            // property is still null, so an object already attached is kept even if its id differs
            // from the foreign key.
            if (entidad.CategoriaUnidadId_FK > 0 && entidad.CategoriaUnidad == null)
                entidad.CategoriaUnidad = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetCategoriaUnidadAccesoDatos().GetById(entidad.CategoriaUnidadId_FK);

            if(entidad.FuerzaId_FK>0&&entidad.Fuerza==null)
                entidad.Fuerza=DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetFuerzaAccesoDatos().GetById(entidad.FuerzaId_FK);

            if (entidad.TipoUnidadId_FK > 0 && entidad.TipoUnidad == null)
                entidad.TipoUnidad = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetTipoUnidadAccesoDatos().GetById(entidad.TipoUnidadId_FK);

            if (entidad.UnidadPadreId_FK > 0 && entidad.UnidadPadre == null)
                entidad.UnidadPadre = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetUnidadMilitarAccesoDatos().GetById(entidad.UnidadPadreId_FK);

            // Regions come from the DUA data factory, not the DORRARIO one used for the other
            // relations.
            if (entidad.RegionId_FK > 0 && entidad.Region == null)
                entidad.Region = Braradex.DUA.AccesoDatos.Contratos.DataFactory.Current.GetDUA_RegionAccesoDatos().GetById(entidad.RegionId_FK);
            
           
            // A Guid is generated only when the field is null or empty; an existing one is kept on
            // update.
            if (String.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();

            // Id 0 means insert; any other Id updates.
            if (0 == entidad.Id)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);

            return entidad;
        }

        /// <summary>
        /// The checks run in order: a destination already recorded for this person in the active
        /// period aborts first, then any senior classmates still without a destination abort, and
        /// only then are suggestions queried.
        /// </summary>
        public List<UnidadAsignadaInfo> GetOpcionesDeDestino()
        {
            // Global.Session must hold a user with a Persona and an active period; if either is
            // null, the call fails when its Id is read below.
            var persona = Global.Session.UserInfo.Persona;
            var gestion = Global.Session.GestionActiva;

            var destinoDeEstaGestion = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetDestinoAsignadoAccesoDatos()
                .GetPorPersonaId(persona.Id, gestion.Id);

            if (destinoDeEstaGestion != null)
                throw new DestinoNoPuedeSerDuplicadoExcepcion();

            IList<DestinoAsignado> anteriores =
                DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetDestinoAsignadoAccesoDatos()
                .GetPorPersonaId(persona.Id);

            var programaEgreso = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetPersonaArmaAccesoDatos()
                .GetPorPersonaId(persona.Id);

            // The Value calls on NumAntiguedadEgreso and FechaEgreso throw when they are empty,
            // and programaEgreso.Arma is dereferenced, so a person without graduation data or an
            // Arma record gets an exception instead of suggestions.
            var antiguosQueNoTienenDestino = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetPersonaAccesoDatos()
                .GetAntiguosNoDestinados(
                    persona.NumAntiguedadEgreso.Value, 
                    gestion.Id, 
                    persona.FechaEgreso.Value,
                    programaEgreso.Arma.Id
                    );

            // A single senior person without a destination is enough to block; this throws a plain
            // Exception rather than a domain exception, with a Spanish message asking the user to
            // try again later.
            if (antiguosQueNoTienenDestino.Count > 0)
                throw new Exception("Personal mas antiguo de su promocion o año de egreso aún no confirmó su destino, vuelva a intentar hasta que el sistema lo valide.");

            
            return DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetUnidadMilitarAccesoDatos()
                .GetDestinosSugerentes(persona.Id, gestion.Id)
                .ToList();
        }


        /// <summary>
        /// Asks the factory for a new data-access object rather than using the accesoDatos field.
        /// </summary>
        public UnidadMilitar GetPorGuid(string guid)
        {
            return DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetUnidadMilitarAccesoDatos().GetPorGuid(guid);
        }


        public List<UnidadMilitar> ObtenerUnidadesRaiz()
        {
            return accesoDatos.GetUnidadesRaiz().ToList();
        }

        public List<UnidadMilitar> ObtenerDependientes(int unidadId) 
        {
            return accesoDatos.GetDependientesDeUnidad(unidadId).ToList();
        }

        #endregion
    }
}
