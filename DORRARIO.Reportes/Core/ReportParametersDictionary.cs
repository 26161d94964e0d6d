/*
 * A string-to-string parameter dictionary that starts with a RenderFormat entry, taken from the
 * given enum value or set to PDF by default.
 */
using System.Collections.Generic;

namespace DORRARIO.Reportes.Core
{
    public class ReportParametersDictionary: Dictionary<string, string>
    {
        public ReportParametersDictionary(RenderFormat renderFormat)
        {
            // Enum ToString gives the member name, so RenderFormat.EXCEL is stored as "EXCEL".
            this.Add("RenderFormat", renderFormat.ToString());
        }
        public ReportParametersDictionary()
            : base()
        {
            this.Add("RenderFormat", "PDF");
        }
    }
}
