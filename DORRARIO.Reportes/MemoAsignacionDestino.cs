/*
 * Builds a destination assignment memo from person data fetched with the inherited Parameters. It
 * passes the session user's name and today's date as text to the layout named in the LayoutReport
 * attribute.
 */
using System;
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
    [LayoutReport("DORRARIO.Reportes.Layout.MemoAsignacionDestino.rdlc")]
    public class MemoAsignacionDestino: ReportRenderator
    {
        #region Implementación método abstracto PrepareReport

        public override void PrepareReport()
        {
            IPersonaNegociosServicio servicio = BusinessFactory.Current.GetPersonaNegocios();

            MemoAsignacionDestinoNegocios reporte = new MemoAsignacionDestinoNegocios();
            List<DTOPersona> DsPersona = reporte.GetMemoPersonalInfo(Parameters);

            // Both report parameters go into one list, so SetParameters is called only once.
            var rp = new List<ReportParameter>();
            rp.Add(new ReportParameter("Usuario", Session.UserInfo.Nombre));
            // The date is taken from the server's local clock at the moment the report is prepared
            // and turned into text by GetFechaLiteral.
            rp.Add(new ReportParameter("Fecha", Utils.GetFechaLiteral(DateTime.Now)));
            LocalReport.SetParameters(rp);
            // The name DSPersona must match the dataset name in the memo's rdlc layout.
            LocalReport.DataSources.Add(new ReportDataSource("DSPersona", DsPersona));
        }
        

        #endregion
    }
}
