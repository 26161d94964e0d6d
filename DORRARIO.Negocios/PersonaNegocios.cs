/*
 * Persona business operations built on the data-access object that DataFactory.Current supplies at
 * construction. Most queries are forwarded to it, and sequences are materialized into lists.
 * Guardar normalizes the entity before deciding between insert and update. The two email methods
 * look up the first user linked to a persona guid and mail that user's credentials.
 * GetInfoPersonal assembles a PersonalInfo from the Arma, DestinoAsignado, Especialidad, Grado and
 * Persona data-access objects, filling placeholders where data is missing so callers get usable
 * values.
 */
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
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.Core.Data;
using DORRARIO.Negocios.Utils;
using DORRARIO.AccesoDatos.Entidades.Lites;

namespace DORRARIO.Negocios
{
    public class PersonaNegocios : IPersonaNegociosServicio
    {
        /// <summary>
        /// Objeto de Acceso a Datos
        /// </summary>
        IPersonaAccesoDatos accesoDatos;

        /// <summary>
        /// Constructor
        /// </summary>
        public PersonaNegocios()
        {
            accesoDatos = DataFactory.Current.GetPersonaAccesoDatos();
        }
        /// <summary>
        /// Buscar objetos por filtro
        /// </summary>
        /// <returns>Lista de objetos que cumplen con el filtro</returns>
        public List<Persona> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        /// <summary>
        /// Returns the data layer's DataPager unchanged; filas is the page size and numPagina the
        /// page to fetch.
        /// </summary>
        public DataPager<Persona> PaginarPorFiltro(string filtro, int filas, int numPagina)
        {
            return accesoDatos.PaginarPorFiltro(filtro, filas, numPagina);
        }

        public List<Persona> BuscarPorFiltro(string nombres, string apellidoPaterno, string apellidoMaterno)
        {
            return accesoDatos.BuscarPorFiltro(nombres, apellidoPaterno, apellidoMaterno).ToList();
        }
        /// <summary>
        /// Eliminar la entidad
        /// </summary>
        /// <param name="entidad">Objeto a ser eliminado</param>
        public void Eliminar(Persona entidad)
        {
            // The entity is reloaded by Id, so the caller only needs Id set. Any exception from
            // the lookup or the delete, including a null entidad, surfaces as
            // PersonaEliminarExcepcion.
            try
            {
                var objeto = accesoDatos.GetById(entidad.Id);
                accesoDatos.Delete(objeto);
            }
            catch (Exception ex)
            {
                throw new PersonaEliminarExcepcion("Persona");
            }
        }

        /// <summary>
        /// Obtener un objeto por id
        /// </summary>
        /// <param name="Id">Id del objeto</param>
        /// <returns>El objeto encontrado</returns>
        public Persona ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Looks up by the string Guid that Guardar assigns, rather than by the numeric Id.
        /// </summary>
        public Persona GetByGuid(string guid)
        {
            return accesoDatos.GetByGuid(guid);
        }

        /// <summary>
        /// Listar todas los objetos
        /// </summary>
        /// <returns>Lista de objetos</returns>
        public List<Persona> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }
        
        /// <summary>
        /// Persistir el objeto en el repositorio
        /// </summary>
        /// <param name="entidad">Objeto a ser guardado</param>
        public Persona Guardar(Persona entidad)
        {
            if (entidad == null)
                throw new PersonaRequeridoExcepcion();
            
            // Both dates are recomputed from their string counterparts on every save, so whatever
            // FechaNacimiento and FechaEgreso held before is overwritten by the parsed values.
            entidad.FechaNacimiento = DateFormatter.CastToDateNullable(entidad.FechaNacimientoString);
            entidad.FechaEgreso = DateFormatter.CastToDateNullable(entidad.FechaEgresoString);
            // The spouse is loaded only when a positive foreign key is set and the navigation
            // property is still empty; a key of 0 leaves PersonaConyuge untouched.
            if (entidad.PersonaConyugeId_FK > 0 && entidad.PersonaConyuge == null)
                entidad.PersonaConyuge = DataFactory.Current.GetPersonaAccesoDatos().GetById(entidad.PersonaConyugeId_FK);

            // A Guid is generated only when the entity has none, so a record keeps its Guid across
            // later updates and GetByGuid lookups stay valid.
            if (string.IsNullOrEmpty(entidad.Guid))
                entidad.Guid = Guid.NewGuid().ToString();
            // Id 0 marks a new record. Any other value is treated as existing and updated, and the
            // same instance is returned to the caller.
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);


            return entidad;
        }

        /// <summary>
        /// The persona and the first matching user are read before the try block, so a failure in
        /// those lookups propagates as is rather than being wrapped.
        /// </summary>
        public void EnviarEmail(string personaGuid, string email)
        {
            var persona = accesoDatos.GetByGuid(personaGuid);
            var user = Braradex.DUA.AccesoDatos.Contratos.DataFactory.Current.GetDUA_UsuarioAccesoDatos().GetUsuariosPorPersonaGuid(personaGuid).FirstOrDefault();
            try
            {
                var to = new List<string>() { email };
                // Placeholder {0} receives the system link, {1} the user's Nombre and {2} the
                // user's Contrasena.
                var cuerpo = string.Format(@"<html>
                                    <body>
                                    <h2>SISTEMA DE INFORMACION PARA LA ROTACION DEL PERSONAL DEL EJERCITO</h2>
                                        Bienvenido, su cuenta esta apunto de activarse, para lo cual necesita acceder al sistema con las siguientes credenciales: <br>
                                        <ul>
                                            <li><a href='{0}' target='_blank'>Click aqui para acceder al Sistema</a></li>
                                            <li><b>Usuario : </b>{1}</li>
                                            <li><b>Contrasena : </b>{2}</li>
                                        </ul>
                                   </h1>
                                    <p>SIPRADE 2013 - Version de prueba - No Oficial</p>
                                   </body></html>", "http://servidor.example/sistema/", user.Nombre, user.Contrasena);
                EmailSender.SendEmail(to, "No Responder", cuerpo);
            }
            catch (Exception ex)
            {
                // The wrapped message uses the inner exception's message when there is one,
                // otherwise the exception's own.
                throw new Exception("Error al enviar email : " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }

        /// <summary>
        /// Same flow as EnviarEmail, but with a simpler body that also shows
        /// persona.NombreCompleto, and it sends through EmailSender.SendEmailAlone instead of
        /// SendEmail.
        /// </summary>
        public void SendEmailWithoutThread(string personaGuid, string email)
        {
            var persona = accesoDatos.GetByGuid(personaGuid);
            var user = Braradex.DUA.AccesoDatos.Contratos.DataFactory.Current.GetDUA_UsuarioAccesoDatos().GetUsuariosPorPersonaGuid(personaGuid).FirstOrDefault();
            try
            {
                var to = new List<string>() { email };
                var cuerpo = string.Format(@"<html>
                                    <body>
                                    <h2>Credenciales</h2>
                                        Bienvenido, su cuenta esta apunto de activarse, para lo cual necesita acceder al sistema con las siguientes credenciales: <br>
                                        <ul>                                            
                                            <li><b>Usuario : </b>{0}</li>
                                            <li><b>Contrasena : </b>{1}</li>
                                        </ul>
                                   
                                    2013 - Version de prueba - {2}</p>
                                   </body></html>", user.Nombre, user.Contrasena, persona.NombreCompleto);
                EmailSender.SendEmailAlone(to, "No-Reply", cuerpo);
            }
            catch (Exception ex)
            {
                throw new Exception("Error al enviar email : " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }

        /// <summary>
        /// Reads the current persona Id and the active gestion Id from Session, so a logged-in user
        /// and an active gestion must exist before this is called.
        /// </summary>
        public PersonalInfo GetInfoPersonal()
        {
            var personaId = Session.UserInfo.Persona.Id;
            var gestionId = Session.GestionActiva.Id;
            return GetInfoPersonal(personaId, gestionId);        
        }
        
        /// <summary>
        /// Each part of PersonalInfo comes from a separate data-access call keyed by personaId.
        /// Only Destino also depends on gestionId.
        /// </summary>
        public PersonalInfo GetInfoPersonal(int personaId, int gestionId)
        {
            var info = new PersonalInfo();
            info.Arma = DataFactory.Current.GetArmaAccesoDatos().GetPorPersonaId(personaId);
            info.Destino = DataFactory.Current.GetDestinoAsignadoAccesoDatos().GetPorPersonaId(personaId, gestionId);
            // When no destination exists for the gestion, an empty DestinoAsignado is built with a
            // nested RequerimientoConfig and UnidadMilitar whose Nombre is "". A caller reading
            // Destino.RequerimientoConfig.UnidadMilitar.Nombre then gets an empty string.
            info.Destino = info.Destino == null ? new DestinoAsignado()
            {
                RequerimientoConfig = new RequerimientoConfig()
                {
                    UnidadMilitar = new UnidadMilitar() { Nombre = "" }
                }
            } : info.Destino;
            var especialidades = DataFactory.Current.GetEspecialidadAccesoDatos().GetPorPersonaId(personaId).ToList();
            // With zero specialties the list holds a single Especialidad named "-". For example, a
            // persona with no specialties yields Count 1, not 0.
            info.Especialidades = especialidades.Count > 0 ? especialidades : new List<Especialidad>() { new Especialidad() { Nombre = "-" } };
            info.Grado = DataFactory.Current.GetGradoAccesoDatos().GetPorPersonaId(personaId);
            info.Persona = DataFactory.Current.GetPersonaAccesoDatos().GetById(personaId);
            return info;
        }
    }
}
