/*
 * Builds, through the business services themselves, a full set of linked rows for one test and
 * keeps them in public fields to compare against. Every name and code carries Tag, so runs do not
 * clash with rows already stored. People and users are saved first. Ingresar(0) then puts user 0
 * and the active period in the session, under which the requirement, branch and ascent rows are
 * saved. The session is closed at the end so the test starts from a new one.
 */
using System;
using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.DUA.AccesoDatos.Entidades;
using Braradex.DUA.Negocios;
using Braradex.Mvc.Security;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Negocios.Servicios.Test
{
    /// <summary>
    /// Data of one test: a branch and grade, an active period, two units (one under the other), a
    /// requirement for two people in the lower unit, and three graduates of one promotion
    /// (seniority 1 to 3), each with a user of their own.
    /// </summary>
    public class Promocion
    {
        /// <summary>
        /// Graduation date shared by all three people; requirement ranges in the tests are built
        /// around it.
        /// </summary>
        public static readonly DateTime Egreso = new DateTime(2020, 12, 12);

        /// <summary>
        /// Eight hex characters from a new Guid, short enough to embed in names and codes.
        /// </summary>
        public string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        public Arma Arma;
        public Grado Grado;
        public Gestion Gestion;
        public UnidadMilitar Comando, Regimiento;
        public RequerimientoConfig Requerimiento;
        public Persona[] Personas = new Persona[3];
        public DUA_Usuario[] Usuarios = new DUA_Usuario[3];

        public Promocion()
        {
            var fuerza = new FuerzaNegocios().Guardar(new Fuerza { Nombre = "Ejercito " + Tag });
            Arma = new ArmaNegocios().Guardar(new Arma { Nombre = "Caballeria " + Tag, FuerzaId_FK = fuerza.Id });
            Grado = new GradoNegocios().Guardar(new Grado { Nombre = "Subteniente " + Tag, NivelJerarquico = 1, FuerzaId_FK = fuerza.Id });
            Gestion = new GestionNegocios().Guardar(new Gestion { Nombre = "Gestion " + Tag, Codigo = "G" + Tag, Activo = true });
            Comando = new UnidadMilitarNegocios().Guardar(new UnidadMilitar { Nombre = "Comando " + Tag, FuerzaId_FK = fuerza.Id });
            Regimiento = new UnidadMilitarNegocios().Guardar(new UnidadMilitar { Nombre = "Regimiento " + Tag, UnidadPadreId_FK = Comando.Id, FuerzaId_FK = fuerza.Id });
            // Built here but saved only after Ingresar(0) puts a user and period in the session;
            // its range runs one day either side of Egreso.
            Requerimiento = new RequerimientoConfig { UnidadMilitar = Regimiento, Arma = Arma, Grado = Grado, NumPersonas = 2, PromocionDesde = Egreso.AddDays(-1), PromocionHasta = Egreso.AddDays(1) };
            var rol = new DUA_RolNegocios().Guardar(new DUA_Rol { Nombre = "Oficiales " + Tag });

            for (int i = 0; i < 3; i++)
            {
                // Dates go in as strings in the current culture's short date format; seniority is
                // i + 1, so person 0 is the most senior.
                Personas[i] = new PersonaNegocios().Guardar(new Persona
                {
                    Nombre1 = "Juan" + i, ApellidoPaterno = Tag + "Perez" + i, ApellidoMaterno = "Quispe", CI = "CI" + Tag + i,
                    FechaEgresoString = Egreso.ToString("d"), FechaNacimientoString = new DateTime(1998, 3, i + 1).ToString("d"), NumAntiguedadEgreso = i + 1
                });
                Usuarios[i] = new DUA_UsuarioNegocios().Guardar(new DUA_Usuario { Nombre = "user" + Tag + i, Contrasena = "clave" + i, RolId_FK = rol.Id, PersonaId_FK = Personas[i].Id });
            }
            Ingresar(0);
            Requerimiento = new RequerimientoConfigNegocios().Guardar(Requerimiento);
            for (int i = 0; i < 3; i++)
            {
                // With user 0 still signed in, each person gets the branch as current and an
                // ascent to the grade, both stamped with that user.
                new PersonaArmaNegocios().Guardar(new PersonaArma { PersonaId_FK = Personas[i].Id, ArmaId_FK = Arma.Id, EsActual = true });
                new HistorialAscensoNegocios().Guardar(new HistorialAscenso { PersonaId_FK = Personas[i].Id, GradoId_FK = Grado.Id, FechaAscenso = Egreso, NumAntiguedad = i + 1 });
            }
            DefaultNHSessionManager.Instance.CloseSession();
        }

        /// <summary>Signs person i in as the web application does: its user with its person, and the active period.</summary>
        public void Ingresar(int i)
        {
            DUA_Usuario usuario = Usuarios[i];
            // Replaces whichever user was signed in before, so the latest Ingresar decides whom
            // the services stamp and check.
            SessionContext<object>.UserInfo = new DTOUsuario { Id = usuario.Id, Nombre = usuario.Nombre, Rol = usuario.Rol, Persona = Personas[i] };
            // Always the first period, which also undoes any period change a test made.
            SessionContext<object>.PeriodTag = Gestion;
        }
    }
}
