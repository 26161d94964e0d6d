/*
 * Builds report requests through ReportBuilder.BuildURL, sends them with a Navegador signed in as
 * admin, and checks the rendered HTML or PDF for the record that Expediente sets up. Pedir is the
 * shared path for HTML reports: it fixes the report class and format, adds the report's own keys,
 * and fails the test on any status but 200. The last test also shows that a report missing a key
 * it needs answers 500.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Net;
using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.Utils.CodeBars;
using DORRARIO.AccesoDatos.Contexto;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.Reportes.Negocios.Shared;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DORRARIO.Web.Test
{
    /// <summary>
    /// The reports, asked for by the address ReportBuilder gives, from the application that
    /// start.sh serves, signed in as admin.
    /// </summary>
    [TestClass]
    public class ReportesTest
    {
        /// <summary>
        /// claves come as key, value pairs after the report class and format. A key given twice
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private static string Pedir(Navegador navegador, string renderator, string formato, params string[] claves)
        {
            var parametros = new Dictionary<string, string> { { ReportParameterNames.Renderator, renderator }, { ReportParameterNames.RenderFormat, formato } };
            for (int i = 0; i < claves.Length; i += 2)
                parametros.Add(claves[i], claves[i + 1]);
            var respuesta = navegador.Get(ReportBuilder.BuildURL(parametros));
            // The decoded body is the failure message, so a server error page shows in the test
            // output.
            Assert.AreEqual(HttpStatusCode.OK, respuesta.StatusCode, Navegador.Texto(respuesta));
            return Navegador.Texto(respuesta);
        }

        [TestMethod]
        public void FilePersonal_ShowsThePersonsDataPostingsAndQrCode()
        {
            // The literals asserted below (CONDORI, TENIENTE, Oruro...) must match what Expediente
            // stores for its person, unit and posting.
            var e = new Expediente();
            var admin = Navegador.Ingresar("admin", "admin");

            string file = Pedir(admin, ReportsClassNames.FilePersonalReport, "HTML",
                ReportParameterNames.PersonaId, e.Persona.Id.ToString(), ReportParameterNames.GestionId, e.Gestion.Id.ToString());

            StringAssert.Contains(file, "<td>admin</td>");
            StringAssert.Contains(file, "<td>CONDORI</td>");
            StringAssert.Contains(file, "<td>TENIENTE</td>");
            StringAssert.Contains(file, "<td>ARTILLERIA</td>");
            StringAssert.Contains(file, "<td>Topografia</td>");
            StringAssert.Contains(file, "<td>" + e.Unidad.Nombre + "(Oruro)</td>");
            StringAssert.Contains(file, "<td>Jefe de Bateria</td>");
            StringAssert.Contains(file, "<td>G" + e.Tag + "</td>");
            // The expected QR is made here with the same text and PNG format and compared as
            // base64. It matches only if the encoder gives the same bytes in the test and on the
            // server.
            string qr = Convert.ToBase64String(Common.GenerateQRCode("CI" + e.Tag + "-CONDORI MAMANI MARIO", ImageFormat.Png));
            StringAssert.Contains(file, "data:image/png;base64," + qr);
            StringAssert.Contains(file, "data:image/png;base64," + Convert.ToBase64String(e.Foto));

            // In a period whose posting has no requirement configuration, so no unit, the file
            // still comes, with that posting in the history.
            var otra = new GestionAccesoDatos().Insert(new Gestion { Codigo = "H" + e.Tag, Nombre = "Gestion H" + e.Tag });
            // The new posting ties the person to period otra, and no requirement configuration is
            // made for that period.
            new DestinoAsignadoAccesoDatos().Insert(new DestinoAsignado { Persona = e.Persona, Gestion = otra, Observaciones = "En comision", Guid = "db" + e.Tag, FechaAsignacion = DateTime.Now });
            // The inserts ran on this process's NHibernate session, which is closed before the
            // server is asked for the report.
            DefaultNHSessionManager.Instance.CloseSession();
            StringAssert.Contains(Pedir(admin, ReportsClassNames.FilePersonalReport, "HTML",
                ReportParameterNames.PersonaId, e.Persona.Id.ToString(), ReportParameterNames.GestionId, otra.Id.ToString()), "<td>En comision</td>");
        }

        [TestMethod]
        public void Memo_ShowsTheNextPostingOfTheAssignment()
        {
            var e = new Expediente();
            var admin = Navegador.Ingresar("admin", "admin");

            // The memo is found by the posting's Guid alone, with no person or period id.
            string memo = Pedir(admin, ReportsClassNames.MemoAsignacionReport, "HTML", ReportParameterNames.GuidAsignacion, e.Destino.Guid);

            StringAssert.Contains(memo, "<th>Fecha</th>");
            StringAssert.Contains(memo, "<td>Condori</td>");
            StringAssert.Contains(memo, "<td>" + e.Unidad.Nombre + "</td>");
            StringAssert.Contains(memo, "<td>Oruro</td>");
            StringAssert.Contains(memo, "<td>Jefe de Bateria</td>");
        }

        [TestMethod]
        public void Requerimientos_OfAPeriodAndUnits_ComeAsPdf_AndAReportWithoutItsParameterIsAnError()
        {
            var e = new Expediente();
            var admin = Navegador.Ingresar("admin", "admin");
            // Built by hand rather than through Pedir because the answer is a PDF, and the same
            // dictionary is reused below without one key.
            var parametros = new Dictionary<string, string>
            {
                { ReportParameterNames.Renderator, ReportsClassNames.RequerimientoConfigReport }, { ReportParameterNames.RenderFormat, "PDF" },
                { ReportParameterNames.GestionId, e.Gestion.Id.ToString() }, { ReportParameterNames.UnidadIds, e.Unidad.Id.ToString() }
            };

            var pdf = admin.Get(ReportBuilder.BuildURL(parametros));
            Assert.AreEqual("application/pdf", pdf.Content.Headers.ContentType.MediaType);
            // "%PDF-" is the header every PDF file starts with. The labelled values are then
            // looked for in the file's raw text.
            string texto = pdf.Content.ReadAsStringAsync().Result;
            StringAssert.StartsWith(texto, "%PDF-");
            StringAssert.Contains(texto, "UMNombre: " + e.Unidad.Nombre);
            // Three programmed and one posted must follow from what Expediente creates for its
            // period and unit.
            StringAssert.Contains(texto, "NumProgramadas: 3");
            StringAssert.Contains(texto, "NumDestinadas: 1");

            // Without GestionId, the report's lookup of that key fails, and the server answers 500
            // with the exception's name in its text.
            parametros.Remove(ReportParameterNames.GestionId);
            var error = admin.Get(ReportBuilder.BuildURL(parametros));
            Assert.AreEqual(HttpStatusCode.InternalServerError, error.StatusCode);
            StringAssert.Contains(Navegador.Texto(error), "KeyNotFoundException");
        }
    }
}
