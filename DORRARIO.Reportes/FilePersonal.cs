/*
 * Builds a personnel file report. The constructor points the local report at an embedded rdlc
 * layout. PrepareReport uses the inherited Parameters to fetch the person's data and destination
 * history from a business class. It then passes the session user's name as the Usuario parameter
 * and attaches both lists as named data sources.
 */
using Braradex.Reporting.Utils;
using System.Web.UI.WebControls;
using Braradex.Reporting.Builders.Microsoft;
using DORRARIO.Negocios.Servicios;
using System.Web.UI;
using System.Collections.Generic;
using DORRARIO.Reportes.Core;
using Microsoft.Reporting.WebForms;
using DORRARIO.Reportes.Negocios;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Reportes
{
    [LayoutReport("DORRARIO.Reportes.Layout.FilePersona.rdlc")]
    public class FilePersonal: ReportRenderator
    {

        #region Constructores
        public FilePersonal()
            : base()
        {
            // The resource name is the same string given in the LayoutReport attribute above.
            this.LocalReport.ReportEmbeddedResource = "DORRARIO.Reportes.Layout.FilePersona.rdlc";
        }
        #endregion

        #region Implementación método abstracto PrepareReport

        public override void PrepareReport()
        {
            IPersonaNegociosServicio servicio = BusinessFactory.Current.GetPersonaNegocios();

            FilePersonalNegocios reporte = new FilePersonalNegocios();
            List<DTOPersona> DsPersona = reporte.GetPersonalInfo(Parameters);
            List<DTODestino> DsDestino = reporte.GetHistorialDestinos(Parameters);



            var rp = new ReportParameter("Usuario", Session.UserInfo.Nombre);
            LocalReport.SetParameters(rp);
            // ReportViewer binds a data source by name, so DSPersona and DSDestinos must match the
            // dataset names defined in the rdlc layout.
            LocalReport.DataSources.Add(new ReportDataSource("DSPersona", DsPersona));
            LocalReport.DataSources.Add(new ReportDataSource("DSDestinos", DsDestino));
        }
        

        #endregion
    }
}
