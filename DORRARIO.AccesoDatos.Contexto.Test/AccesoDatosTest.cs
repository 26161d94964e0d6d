/*
 * The class builds one Escenario, and all tests share it, reading its Ids, Guids and Tag. After
 * each test, the session of DefaultNHSessionManager is closed, so the next test starts with a new
 * one. Filters on Tag pick out only this run's records, so rows left by earlier runs in the same
 * database do not change the counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braradex.DataAccess.Hibernate.SessionManagement;
using DORRARIO.AccesoDatos.Entidades;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DORRARIO.AccesoDatos.Contexto.Test
{
    /// <summary>
    /// The DORRARIO data access against the database that test.sh makes, on an Escenario of its own.
    /// </summary>
    [TestClass]
    public class AccesoDatosTest
    {
        private static Escenario e;

        [ClassInitialize]
        public static void CrearEscenario(TestContext context)
        {
            e = new Escenario();
        }

        [TestCleanup]
        public void CloseSession()
        {
            DefaultNHSessionManager.Instance.CloseSession();
        }

        [TestMethod]
        public void DestinosSugerentes_AreTheUnitsOfThePersonsBranchAndGradeWithFreePlaces()
        {
            // Personas[1] has no posting. Unidad asks for 2, and Personas[2] holds one place,
            // which gives 2 assigned, 1 occupied and 1 free. UnidadLlena's single place is taken
            // by Personas[3], and Single expects that unit to be left out.
            var opciones = new UnidadMilitarAccesoDatos().GetDestinosSugerentes(e.Personas[1].Id, e.Gestion.Id);

            var opcion = opciones.Single();
            Assert.AreEqual(e.Unidad.Guid, opcion.GuidUnidad);
            Assert.AreEqual(e.Requerimiento.Guid, opcion.GuidRequerimiento);
            Assert.AreEqual(e.Unidad.Nombre, opcion.Nombre);
            Assert.AreEqual(-16.5, opcion.Latitud, 0.001);
            Assert.AreEqual(2, opcion.Asignados);
            Assert.AreEqual(1, opcion.Ocupados);
            Assert.AreEqual(1, opcion.Disponibles);

            // A period with no requirements gives no destinations for the same person.
            var otroPeriodo = new GestionAccesoDatos().Insert(new Gestion { Nombre = "Otra " + e.Tag });
            Assert.AreEqual(0, new UnidadMilitarAccesoDatos().GetDestinosSugerentes(e.Personas[1].Id, otroPeriodo.Id).Count);
        }

        [TestMethod]
        public void AntiguosNoDestinados_AreOlderClassmatesOfTheBranchWithoutPosting()
        {
            var accesoDatos = new PersonaAccesoDatos();

            // Personas[i] has seniority i+1, and only Personas[2] and [3] are posted. The expected
            // results are the unposted persons with seniority below the first argument: a bound of
            // 2 gives seniority 1, a bound of 1 gives none, and a bound of 5 gives seniorities 1
            // and 2.
            var antiguos = accesoDatos.GetAntiguosNoDestinados(2, e.Gestion.Id, Escenario.Egreso, e.Arma.Id);
            Assert.AreEqual(e.Personas[0].Id, antiguos.Single().Id);
            Assert.AreEqual(e.Personas[0].ApellidoPaterno, antiguos.Single().ApellidoPaterno);
            Assert.AreEqual(0, accesoDatos.GetAntiguosNoDestinados(1, e.Gestion.Id, Escenario.Egreso, e.Arma.Id).Count);
            CollectionAssert.AreEquivalent(new[] { e.Personas[0].Id, e.Personas[1].Id },
                accesoDatos.GetAntiguosNoDestinados(5, e.Gestion.Id, Escenario.Egreso, e.Arma.Id).Select(p => p.Id).ToList());
        }

        [TestMethod]
        public void ExisteDuplicado_IsTrueForAnotherRequirementOfTheSameUnitBranchAndGrade()
        {
            var accesoDatos = new RequerimientoConfigAccesoDatos();
            var nuevo = new RequerimientoConfig { UnidadMilitar = e.Unidad, Arma = e.Arma, Grado = e.Grado };

            // nuevo has the same unit, branch and grade as Requerimiento. The stored requirement
            // compared with itself is not a duplicate, and setting an Especialidad makes nuevo
            // differ.
            Assert.IsTrue(accesoDatos.ExisteDuplicado(nuevo));
            Assert.IsFalse(accesoDatos.ExisteDuplicado(accesoDatos.GetById(e.Requerimiento.Id)));
            nuevo.Especialidad = new EspecialidadAccesoDatos().Insert(new Especialidad { Nombre = "Paracaidista" });
            Assert.IsFalse(accesoDatos.ExisteDuplicado(nuevo));
        }

        [TestMethod]
        public void Reports_GiveTheRequirementsAndPostingsOfThePeriod()
        {
            var requerimientos = new RequerimientoConfigAccesoDatos();
            // Restricted to Unidad's Id, the report has one row: 2 programmed (its NumPersonas),
            // one destined (Personas[2]), and the PromocionDesde that Escenario set. An empty list
            // of units gives both requirements of the period.
            var una = requerimientos.GetConfigReporte(e.Gestion.Id, new List<string> { e.Unidad.Id.ToString() }).Single();
            Assert.AreEqual(e.Unidad.Nombre, una.UMNombre);
            Assert.AreEqual(e.Grado.Nombre, una.GradoNombre);
            Assert.AreEqual(2, una.NumProgramadas);
            Assert.AreEqual(1, una.NumDestinadas);
            Assert.AreEqual(Escenario.Egreso.AddYears(-1), una.PromocionDesde);
            Assert.AreEqual(2, requerimientos.GetConfigReporte(e.Gestion.Id, new List<string>()).Count);

            var destinos = new DestinoAsignadoAccesoDatos().GetReportePorGestion(e.Gestion.Id);
            Assert.AreEqual(2, destinos.Count);
            // The period has two postings, those of Personas[2] and Personas[3], and the test
            // expects Personas[2]'s to come first.
            Assert.AreEqual(e.Personas[2].CI, destinos[0].CI);
            Assert.AreEqual(e.Unidad.Nombre, destinos[0].UMNombre);
        }

        [TestMethod]
        public void PersonaFilters_JoinTheSurnames_AndPageByPageNumber()
        {
            var accesoDatos = new PersonaAccesoDatos();
            Persona persona = e.Personas[1];

            // The surnames, joined by one space and upper-cased, still find the person, so the
            // filter matches the joined surnames in any case.
            var encontrada = accesoDatos.BuscarPorFiltro((persona.ApellidoPaterno + " " + persona.ApellidoMaterno).ToUpperInvariant());
            Assert.AreEqual(persona.Id, encontrada.Single().Id);

            // Tag begins every person's ApellidoPaterno and CI, so all four persons match. Count
            // is that total of 4, while Items holds only the page's one entry, Personas[3].
            var pagina = accesoDatos.PaginarPorFiltro(e.Tag, 3, 1);
            Assert.AreEqual(4, pagina.Count);
            Assert.AreEqual(e.Personas[3].Id, pagina.Items.Single().Id);
        }

        [TestMethod]
        public void MediaLite_FindsTheTitleInAnyCase()
        {
            new MediaAccesoDatos().Insert(new Media { GuidSolicitante = e.Personas[0].Guid, TituloRecurso = "Foto carnet " + e.Tag, FechaCreacion = Escenario.Egreso, Recurso = new byte[] { 1, 2 } });

            // The title is found from a part of it, written in upper case.
            var media = new MediaAccesoDatos().BuscarPorFiltroLite("CARNET " + e.Tag.ToUpperInvariant()).Single();
            Assert.AreEqual(e.Personas[0].Guid, media.GuidSolicitante);
            Assert.AreEqual(Escenario.Egreso, media.FechaCreacion);
            Assert.IsTrue(media.Id > 0);
        }

        [TestMethod]
        public void Evaluaciones_AreFoundByThePersonOfTheirPosting()
        {
            var evaluaciones = new EvaluacionDestinoAccesoDatos();
            var destino = new DestinoAsignadoAccesoDatos().GetById(e.Destino.Id);
            evaluaciones.Insert(new EvaluacionDestino { DestinoAsignado = destino, Descripcion = "Primera " + e.Tag, NotaEvaluacion = 85, Guid = "ev" + e.Tag });
            // This ends the session used for the insert, so the lookup below runs in a new
            // session.
            CloseSession();

            // Personas[2] holds Destino, while Personas[1] has no posting and so no evaluations.
            var porPersona = new EvaluacionDestinoAccesoDatos().GetPorPersonaGuid(e.Personas[2].Guid);
            Assert.AreEqual("Primera " + e.Tag, porPersona.Single().Descripcion);
            Assert.AreEqual(0, new EvaluacionDestinoAccesoDatos().GetPorPersonaGuid(e.Personas[1].Guid).Count);
        }
    }
}
