// Stand-in for ReportViewer's Microsoft.Reporting.WebForms.LocalReport (not served). It reads the
// report's .rdlc layout (an embedded resource, or a stream), takes only the parameters and data
// sources that the layout declares, and renders plainly: the parameters, then for each data set
// its rows with the fields the layout names. PDF gives text pages, EXCEL an XML spreadsheet, HTML
// a page with tables (byte[] fields shown as PNG images).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Microsoft.Reporting.WebForms
{
    /// <summary>
    /// Only the layout's data set names, field names and parameter names are used; its body,
    /// expressions, formatting and parameter default values are ignored, unlike ReportViewer, which
    /// draws the layout.
    /// </summary>
    public class LocalReport
    {
        private string embeddedResource;
        private Assembly resourceAssembly;
        private XDocument layout;
        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>Name of the layout among the embedded resources of the assembly that sets it.</summary>
        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                embeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
                layout = null;
            }
        }

        public void LoadReportDefinition(Stream layoutDefinition)
        {
            layout = XDocument.Load(layoutDefinition);
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = Names("ReportParameter");
            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                this.parameters[parameter.Name] = parameter.Value;
            }
        }

        public byte[] Render(string format)
        {
            var dataSets = Layout().Descendants().Where(e => e.Name.LocalName == "DataSet").ToList();
            foreach (ReportDataSource source in DataSources)
                if (!dataSets.Any(d => (string)d.Attribute("Name") == source.Name))
                    throw new InvalidOperationException("The data source '" + source.Name + "' is not a data set of this report.");
            // A parameter that has a default value in the layout still needs SetParameters here,
            // whereas ReportViewer would use the default.
            foreach (string parameter in Names("ReportParameter"))
                if (!parameters.ContainsKey(parameter))
                    throw new InvalidOperationException("The '" + parameter + "' parameter is missing a value.");

            var tables = new List<PlainTable>();
            foreach (XElement dataSet in dataSets)
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                var fields = dataSet.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToList();
                // The value must be an IEnumerable whose rows expose each field as a public
                // property; a DataTable, which ReportViewer accepts, fails this cast.
                var rows = ((IEnumerable)source.Value ?? new object[0]).Cast<object>()
                    .Select(row => fields.Select(field => Value(row, field)).ToArray()).ToList();
                tables.Add(new PlainTable(name, fields, rows));
            }
            return PlainRenderer.Render(format, parameters, tables);
        }

        private static object Value(object row, string field)
        {
            PropertyInfo property = row.GetType().GetProperty(field);
            return property == null ? null : property.GetValue(row, null);
        }

        private List<string> Names(string element)
        {
            return Layout().Descendants().Where(e => e.Name.LocalName == element).Select(e => (string)e.Attribute("Name")).ToList();
        }

        private XDocument Layout()
        {
            if (layout != null)
                return layout;
            if (embeddedResource == null)
                throw new InvalidOperationException("The report definition for report 'Main Report' has not been specified.");
            using (Stream stream = resourceAssembly.GetManifestResourceStream(embeddedResource))
            {
                if (stream == null)
                    throw new InvalidOperationException("The report definition for report '" + embeddedResource + "' has not been specified.");
                return layout = XDocument.Load(stream);
            }
        }
    }
}
