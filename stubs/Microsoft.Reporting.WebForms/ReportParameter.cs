// Stand-in for ReportViewer's Microsoft.Reporting.WebForms.ReportParameter (not served).
namespace Microsoft.Reporting.WebForms
{
    /// <summary>
    /// Holds one value, whereas ReportViewer's ReportParameter keeps a Values list.
    /// </summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }
}
