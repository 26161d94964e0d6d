// Stand-in for ReportViewer's Microsoft.Reporting.WebForms.ReportDataSource (not served): a named
// list of rows for one data set of the layout.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WebForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
