/*
 * Runs the business services end to end against a live database and mail server. Each test builds
 * its own data through a new Promocion and signs a person in with Ingresar before calling services
 * that read the session user and period. Services are created fresh for each call. The shared
 * NHibernate session is closed between a write and the read that checks it, and after every test,
 * so each step starts from a new session. Every name carries the Promocion's random Tag, so tests
 * can run on a database that already holds other rows.
 */
using System;
using System.IO;
using System.Linq;
using Braradex.DataAccess.Hibernate.SessionManagement;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.Negocios.Excepciones;
using DORRARIO.Negocios.Utils;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DORRARIO.Negocios.Servicios.Test
{
    /// <summary>
    /// The DORRARIO business services against the database and SMTP server that test.sh starts,
    /// with the session's user and active period set as the web application sets them.
    /// </summary>
    [TestClass]
    public class NegociosTest
    {
        /// <summary>
        /// MSTest runs this after every test, pass or fail, so a failing test does not leave its
        /// session open for the next one.
        /// </summary>
        [TestCleanup]
        public void CloseSession()
        {
            DefaultNHSessionManager.Instance.CloseSession();
        }

        [TestMethod]
        public void ElegirDestino_FollowsSeniority_SavesTheUnit_AndOnlyOncePerPeriod()
        {
            var p = new Promocion();

            // Person 1 has seniority 2 (NumAntiguedadEgreso = i + 1), and person 0, seniority 1,
            // has not chosen yet, so the service refuses with a plain Exception.
            p.Ingresar(1);
            var refused = Assert.ThrowsException<Exception>(() => new UnidadMilitarNegocios().GetOpcionesDeDestino());
            StringAssert.StartsWith(refused.Message, "Personal mas antiguo de su promocion");

            p.Ingresar(0);
            // Person 0, the most senior, sees the promotion's one requirement: the Regimiento with
            // both of its two places (NumPersonas = 2) still free.
            var opcion = new UnidadMilitarNegocios().GetOpcionesDeDestino().Single();
            Assert.AreEqual(p.Regimiento.Guid, opcion.GuidUnidad);
            Assert.AreEqual(2, opcion.Disponibles);
            // Choosing by the requirement's Guid takes one place for the signed-in person in the
            // active period.
            new DestinoAsignadoNegocios().GuardarDestinoElegido(opcion.GuidRequerimiento);
            CloseSession();

            // Read back by period and person Id after closing the session: the unit is reached
            // through the requirement, and RegistradoPor holds the session user's name.
            var destino = new DestinoAsignadoNegocios().GetDestinoActual(p.Gestion.Id, p.Personas[0].Id);
            Assert.AreEqual(p.Regimiento.Id, destino.RequerimientoConfig.UnidadMilitar.Id);
            Assert.AreEqual(p.Usuarios[0].Nombre, destino.RegistradoPor);
            // A second choice in the same period is refused both when listing options and when
            // saving.
            Assert.ThrowsException<DestinoNoPuedeSerDuplicadoExcepcion>(() => new UnidadMilitarNegocios().GetOpcionesDeDestino());
            Assert.ThrowsException<DestinoNoPuedeSerDuplicadoExcepcion>(() => new DestinoAsignadoNegocios().GuardarDestinoElegido(opcion.GuidRequerimiento));
            CloseSession();

            // The posting itself can still be edited, as a client hands it in, and stays in its own
            // period when the session has moved on to another.
            Braradex.Mvc.Security.SessionContext<object>.PeriodTag = new GestionNegocios().Guardar(new Gestion { Nombre = "Siguiente " + p.Tag, Codigo = "S" + p.Tag });
            destino.Observaciones = "Confirmado";
            new DestinoAsignadoNegocios().Guardar(destino);
            CloseSession();
            // Loaded by Guid in a new session, so both the note and the period come from the
            // stored row.
            var confirmado = new DestinoAsignadoNegocios().ObtenerPorGuid(destino.Guid);
            Assert.AreEqual("Confirmado", confirmado.Observaciones);
            Assert.AreEqual(p.Gestion.Id, confirmado.Gestion.Id);

            // Ingresar also sets the period back to the first Gestion; person 1, next in
            // seniority, now sees one place left: 2 places minus person 0's posting.
            p.Ingresar(1);
            Assert.AreEqual(1, new UnidadMilitarNegocios().GetOpcionesDeDestino().Single().Disponibles);
        }

        [TestMethod]
        public void GuardarRequerimiento_RefusesEachInvalidRequirement()
        {
            var p = new Promocion();
            p.Ingresar(0);
            // Each case starts from a requirement that passes and breaks one field, so each
            // exception is tied to that field alone.
            Func<RequerimientoConfig> valido = () => new RequerimientoConfig
            {
                UnidadMilitarId_FK = p.Comando.Id, ArmaId_FK = p.Arma.Id, GradoId_FK = p.Grado.Id, NumPersonas = 1,
                PromocionDesde = Promocion.Egreso, PromocionHasta = Promocion.Egreso
            };
            Action<RequerimientoConfig> guardar = r => new RequerimientoConfigNegocios().Guardar(r);

            Assert.ThrowsException<RequerimientoConfigRequeridoExcepcion>(() => guardar(null));
            var sinArma = valido(); sinArma.ArmaId_FK = 0;
            Assert.ThrowsException<ArmaGradoUnidadMilitarRequeridoExcepcion>(() => guardar(sinArma));
            // The Promocion already saved a requirement for the Regimiento with this branch and
            // grade, and the test expects that to count as a duplicate; valido() uses the Comando
            // instead.
            var duplicado = valido(); duplicado.UnidadMilitarId_FK = p.Regimiento.Id;
            Assert.ThrowsException<ConfiguracionDuplicadaExcepcion>(() => guardar(duplicado));
            var sinPersonas = valido(); sinPersonas.NumPersonas = 0;
            Assert.ThrowsException<NumeroDePersonasNoValidoExcepcion>(() => guardar(sinPersonas));
            // Hasta one day before Desde inverts the range; equal dates, as in valido(), are
            // accepted at the save below.
            var rangoInvertido = valido(); rangoInvertido.PromocionHasta = Promocion.Egreso.AddDays(-1);
            Assert.ThrowsException<RangoFechaNoValidoExcepcion>(() => guardar(rangoInvertido));

            // The saved copy carries the session's period, the name of user 0 signed in above, and
            // a newly given Guid.
            var guardado = new RequerimientoConfigNegocios().Guardar(valido());
            Assert.AreEqual(p.Gestion.Id, guardado.Gestion.Id);
            Assert.AreEqual(p.Usuarios[0].Nombre, guardado.RegistradoPor);
            Assert.IsFalse(string.IsNullOrEmpty(guardado.Guid));
        }

        [TestMethod]
        public void Personal_IsSavedFromDateStrings_FoundByName_Paged_AndKeepsItsDatesWhenSavedAgain()
        {
            var p = new Promocion();
            var negocios = new PersonaNegocios();

            // Person 1 was saved from "d" format date strings; reading it back gives the same
            // DateTime values, born 2 March 1998 (day i + 1 = 2).
            var persona = negocios.GetByGuid(p.Personas[1].Guid);
            Assert.AreEqual(Promocion.Egreso, persona.FechaEgreso);
            Assert.AreEqual(new DateTime(1998, 3, 2), persona.FechaNacimiento);
            // Lower-case partial values still match: "juan1" and Tag + "perez" find Juan1 and Tag
            // + Perez1, and only person 1 has Juan1.
            Assert.AreEqual(p.Personas[1].Id, negocios.BuscarPorFiltro("juan1", p.Tag + "perez", "quispe").Single().Id);

            // Count is the total of matches, all three people, while Items holds only the
            // requested page, here just the third person.
            var pagina = negocios.PaginarPorFiltro(p.Tag, 2, 1);
            Assert.AreEqual(3, pagina.Count);
            Assert.AreEqual(p.Personas[2].Id, pagina.Items.Single().Id);

            persona.Email = p.Tag + "@ejercito.mil";
            // Saved again without touching the date strings; the checks below show both dates are
            // kept as stored.
            negocios.Guardar(persona);
            CloseSession();
            var guardada = new PersonaNegocios().ObtenerPorId(persona.Id);
            Assert.AreEqual(new DateTime(1998, 3, 2), guardada.FechaNacimiento);
            Assert.AreEqual(Promocion.Egreso, guardada.FechaEgreso);
        }

        [TestMethod]
        public void InfoPersonal_IsThePersonAskedFor_WithBranchGradeAndPosting()
        {
            var p = new Promocion();
            p.Ingresar(0);

            // Asked for person 2 in the active period; branch and grade come from the PersonaArma
            // and HistorialAscenso rows the Promocion saved.
            var info = new PersonaNegocios().GetInfoPersonal(p.Personas[2].Id, p.Gestion.Id);
            Assert.AreEqual(p.Personas[2].Id, info.Persona.Id);
            Assert.AreEqual(p.Arma.Id, info.Arma.Id);
            Assert.AreEqual(p.Grado.Id, info.Grado.Id);
            // Person 2 has no specialities and no posting, yet the test expects placeholders: one
            // speciality named "-" and a posting whose unit name is empty.
            Assert.AreEqual("-", info.Especialidades.Single().Nombre);
            Assert.AreEqual("", info.Destino.RequerimientoConfig.UnidadMilitar.Nombre);
        }

        [TestMethod]
        public void HistorialDeCarrera_IsStampedWithTheSessionUser_AndNeedsItsGrade()
        {
            var p = new Promocion();
            // Signed in as person 2, but the ascent was saved while user 0 was signed in during
            // the Promocion setup, so RegistradoPor names user 0.
            p.Ingresar(2);

            var ascenso = new HistorialAscensoNegocios().GetPorPersonaGuid(p.Personas[1].Guid).Single();
            Assert.AreEqual(p.Usuarios[0].Nombre, ascenso.RegistradoPor);
            Assert.IsNotNull(ascenso.FechaRegistro);
            // An ascent with no grade fails with a plain Exception carrying exactly this message.
            Assert.AreEqual("Grado no puede ser nulo", Assert.ThrowsException<Exception>(() => new HistorialAscensoNegocios().Guardar(new HistorialAscenso { PersonaId_FK = p.Personas[1].Id })).Message);

            var arma = new PersonaArmaNegocios().GetPorPersonaGuid(p.Personas[1].Guid).Single();
            // Kept so the check below can prove that editing does not reset the creation date.
            DateTime? creada = arma.FechaCreacion;
            arma.Descripcion = "Cambio de destino";
            new PersonaArmaNegocios().Guardar(arma);
            CloseSession();
            var editada = new PersonaArmaNegocios().GetPorPersonaGuid(p.Personas[1].Guid).Single();
            Assert.AreEqual(creada, editada.FechaCreacion);
            // ActualizadoPor names the user signed in at the edit, user 2, not the one who created
            // the row.
            Assert.AreEqual(p.Usuarios[2].Nombre, editada.ActualizadoPor);
        }

        [TestMethod]
        public void Evaluaciones_AreFoundByPersonAndByPosting()
        {
            var p = new Promocion();
            p.Ingresar(0);
            // Person 0 chooses the Promocion's requirement, giving the posting that the evaluation
            // hangs on.
            var destino = new DestinoAsignadoNegocios().GuardarDestinoElegido(p.Requerimiento.Guid);
            new EvaluacionDestinoNegocios().Guardar(new EvaluacionDestino { DestinoAsignadoId_FK = destino.Id, Descripcion = "Anual", NotaEvaluacion = 90 });
            CloseSession();

            var negocios = new EvaluacionDestinoNegocios();
            Assert.AreEqual(90m, negocios.GetPorPersonaGuid(p.Personas[0].Guid).Single().NotaEvaluacion);
            Assert.AreEqual("Anual", negocios.GetPorDestinoGuid(destino.Guid).Single().Descripcion);
            // Person 1 has no posting, so the lookup gives an empty list rather than null.
            Assert.AreEqual(0, negocios.GetPorPersonaGuid(p.Personas[1].Guid).Count);
        }

        [TestMethod]
        public void Unidades_FormAHierarchy()
        {
            var p = new Promocion();
            var negocios = new UnidadMilitarNegocios();

            // Comando was saved with no parent and is a root; Regimiento points to it through
            // UnidadPadreId_FK and appears only among its dependents.
            Assert.IsTrue(negocios.ObtenerUnidadesRaiz().Any(u => u.Id == p.Comando.Id));
            Assert.IsFalse(negocios.ObtenerUnidadesRaiz().Any(u => u.Id == p.Regimiento.Id));
            Assert.AreEqual(p.Regimiento.Id, negocios.ObtenerDependientes(p.Comando.Id).Single().Id);
            // The filter is lower-case while the name starts with "Regimiento", so this match
            // ignores case too.
            Assert.AreEqual(p.Regimiento.Id, negocios.BuscarPorFiltro("regimiento " + p.Tag).Single().Id);
        }

        [TestMethod]
        public void EnviarCredenciales_ReachesTheSmtpServer_WithTheUserName_AndMailReachesEveryAddress()
        {
            var p = new Promocion();
            // The Tag makes the address unique to this run, so its message can be picked out of a
            // mail directory shared with earlier runs.
            string correo = p.Tag + "@security.localhost";

            // The mail directory is read right after these two calls, so both sends must have
            // finished by then.
            new PersonaNegocios().SendEmailWithoutThread(p.Personas[0].Guid, correo);
            string[] varios = { "a" + correo, "b" + correo };
            EmailSender.SendEmailAlone(varios.ToList(), "Aviso", "Aviso " + p.Tag);

            // SECURITY_MAILDIR wins when set, otherwise run/mail four directories above the test
            // binaries; delivered messages sit in its new subdirectory, as in the Maildir layout.
            string buzon = Environment.GetEnvironmentVariable("SECURITY_MAILDIR")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "run", "mail");
            string[] mensajes = Directory.GetFiles(Path.Combine(buzon, "new")).Select(File.ReadAllText).ToArray();
            string mensaje = mensajes.Single(m => m.Contains("To: " + correo));
            // The credentials mail must carry person 0's user name and the sender the test
            // expects.
            StringAssert.Contains(mensaje, p.Usuarios[0].Nombre);
            StringAssert.Contains(mensaje, "From: admin@security.localhost");
            // Several recipients go into one message, listed in order in a single To header.
            StringAssert.Contains(mensajes.Single(m => m.Contains("Aviso " + p.Tag)), "To: " + varios[0] + ", " + varios[1]);
        }
    }
}
