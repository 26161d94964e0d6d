using System;
using System.Collections.Generic;
using System.Web.UI;
using Braradex.Core;
using Braradex.Mvc.Security;
using Braradex.Reporting.Builders.Microsoft;

namespace DORRARIO.Web.Reportes
{
    /// <summary>
    /// Sends a report: "param" holds the report's request as DicParams.BuildParam wrote it (the
    /// report class to use in Renderator, the format in RenderFormat, and the report's own keys).
    /// Only a signed-in user gets it.
    /// </summary>
    public class VerReporte : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (SessionContext<object>.UserInfo == null)
            {
                Response.Redirect("~/Login/Index");
                return;
            }

            Dictionary<string, string> parameters = DicParams.ReadParam(Request.QueryString["param"]);
            var report = Reflection.Create<ReportRenderator>(parameters["Renderator"]);
            report.Parameters = parameters;
            string format;
            if (!parameters.TryGetValue("RenderFormat", out format))
                format = "PDF";

            string contentType;
            byte[] document = report.Render(format, out contentType);
            Response.Clear();
            Response.ContentType = contentType;
            Response.BinaryWrite(document);
            Response.End();
        }
    }
}
