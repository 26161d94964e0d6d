using System;
using System.Collections.Generic;
using System.IO;
using Braradex.Reporting.Utils;
using Microsoft.Reporting.WebForms;

namespace Braradex.Reporting.Builders.Microsoft
{
    /// <summary>
    /// A report on a local report layout: the report class fills the layout's parameters and data
    /// sets in PrepareReport from Parameters; Render gives the document in the asked format.
    /// </summary>
    public abstract class ReportRenderator
    {
        protected ReportRenderator()
        {
            LocalReport = new LocalReport();
            Parameters = new Dictionary<string, string>();
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>The report's request: its keys and values, as the report page received them.</summary>
        public Dictionary<string, string> Parameters { get; set; }

        public abstract void PrepareReport();

        /// <summary>
        /// Renders the report in format (PDF, EXCEL or HTML) and gives its content type. A report
        /// that set no layout gets the one its [LayoutReport] names.
        /// </summary>
        public byte[] Render(string format, out string contentType)
        {
            if (LocalReport.ReportEmbeddedResource == null)
            {
                var layout = (LayoutReportAttribute)Attribute.GetCustomAttribute(GetType(), typeof(LayoutReportAttribute));
                using (Stream stream = GetType().Assembly.GetManifestResourceStream(layout.EmbeddedResourceName))
                {
                    if (stream == null)
                        throw new InvalidOperationException("The report layout '" + layout.EmbeddedResourceName + "' is not embedded in " + GetType().Assembly.GetName().Name + ".");
                    LocalReport.LoadReportDefinition(stream);
                }
            }
            PrepareReport();
            byte[] document = LocalReport.Render(format);
            switch (format.ToUpperInvariant())
            {
                case "PDF": contentType = "application/pdf"; break;
                case "EXCEL": contentType = "application/vnd.ms-excel"; break;
                default: contentType = "text/html; charset=utf-8"; break;
            }
            return document;
        }
    }
}
