/*
 * Test fixture whose constructor inserts, through the data-access classes, a chain of linked rows
 * for one person, parents first because each later row references objects returned by earlier
 * inserts. Unique values derive from Tag, and the public fields expose the person, Gestion, unit,
 * posting and photo bytes to tests. The constructor ends by closing the default NHibernate
 * session.
 */
using System;
using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.DUA.AccesoDatos.Contexto;
using Braradex.DUA.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Contexto;
using DORRARIO.AccesoDatos.Entidades;

namespace DORRARIO.Web.Test
{
    /// <summary>
    /// A person's file for the reports: branch and force, a promotion, a specialty, a photograph,
    /// and a posting in a period of its own to a unit of a region, in a post.
    /// </summary>
    public class Expediente
    {
        /// <summary>
        /// Eight hex characters of a new Guid; field initializers run before the constructor body,
        /// so Tag is ready for the codes, CI and Guid strings built there.
        /// </summary>
        public string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        public Persona Persona;
        public Gestion Gestion;
        public UnidadMilitar Unidad;
        public DestinoAsignado Destino;
        /// <summary>
        /// Fixed bytes stored as the Media Recurso below, kept public so tests can read them back.
        /// </summary>
        public byte[] Foto = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        public Expediente()
        {
            var fuerza = new FuerzaAccesoDatos().Insert(new Fuerza { Nombre = "Ejercito" });
            var arma = new ArmaAccesoDatos().Insert(new Arma { Nombre = "Artilleria", Fuerza = fuerza });
            var grado = new GradoAccesoDatos().Insert(new Grado { Nombre = "Teniente", NivelJerarquico = 2, Fuerza = fuerza });
            var especialidad = new EspecialidadAccesoDatos().Insert(new Especialidad { Nombre = "Topografia" });
            var cargo = new TipoCargoComandoAccesoDatos().Insert(new TipoCargoComando { Nombre = "Jefe de Bateria" });
            var region = new DUA_RegionAccesoDatos().Insert(new DUA_Region { Nombre = "Oruro" });
            Gestion = new GestionAccesoDatos().Insert(new Gestion { Codigo = "G" + Tag, Nombre = "Gestion " + Tag });
            Unidad = new UnidadMilitarAccesoDatos().Insert(new UnidadMilitar { Nombre = "Grupo de Artilleria " + Tag, Region = region, Fuerza = fuerza });
            // FechaEgreso falls inside the PromocionDesde to PromocionHasta range of the
            // requirement inserted below.
            Persona = new PersonaAccesoDatos().Insert(new Persona { Nombre1 = "Mario", ApellidoPaterno = "Condori", ApellidoMaterno = "Mamani", CI = "CI" + Tag, FechaEgreso = new DateTime(2018, 12, 8), NumAntiguedadEgreso = 4 });

            new PersonaArmaAccesoDatos().Insert(new PersonaArma { Persona = Persona, Arma = arma, EsActual = true });
            new HistorialAscensoAccesoDatos().Insert(new HistorialAscenso { Persona = Persona, Grado = grado, FechaAscenso = new DateTime(2022, 1, 1), NumAntiguedad = 7 });
            new HistorialEspecialidadAccesoDatos().Insert(new HistorialEspecialidad { Persona = Persona, Especialidad = especialidad });
            // Reads Persona.Guid from the inserted person, so this must run after the person's
            // Insert.
            new MediaAccesoDatos().Insert(new Media { GuidSolicitante = Persona.Guid, Recurso = Foto, TituloRecurso = "Foto " + Tag });
            // Ties the Gestion, unit, arma, grado and cargo together with a quota of three people
            // and a tag-based Guid.
            var requerimiento = new RequerimientoConfigAccesoDatos().Insert(new RequerimientoConfig
            {
                Gestion = Gestion, UnidadMilitar = Unidad, Arma = arma, Grado = grado, TipoCargoComando = cargo, NumPersonas = 3,
                Guid = "rq" + Tag, PromocionDesde = new DateTime(2018, 1, 1), PromocionHasta = new DateTime(2018, 12, 31)
            });
            // The posting joins the person to that requirement in the same Gestion, stamped with
            // the current time.
            Destino = new DestinoAsignadoAccesoDatos().Insert(new DestinoAsignado
            {
                Persona = Persona, Gestion = Gestion, RequerimientoConfig = requerimiento, Guid = "da" + Tag, FechaAsignacion = DateTime.Now
            });
            // Closes the session the inserts ran in, so later work starts on a new session instead
            // of this one's cache.
            DefaultNHSessionManager.Instance.CloseSession();
        }
    }
}
