// Stand-in for ReportViewer's rendering (not served): writes a report's parameters and data rows
// plainly as PDF (text pages), EXCEL (an XML spreadsheet) or HTML (tables, images inline).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WebForms
{
    /// <summary>
    /// ReportViewer draws the report's layout, but here each format only lists the parameters and
    /// then each data set's rows, with no layout, formatting or page headers.
    /// </summary>
    internal class PlainTable
    {
        public PlainTable(string name, List<string> fields, List<object[]> rows)
        {
            Name = name;
            Fields = fields;
            Rows = rows;
        }

        public string Name { get; private set; }
        public List<string> Fields { get; private set; }
        public List<object[]> Rows { get; private set; }
    }

    internal static class PlainRenderer
    {
        public static byte[] Render(string format, Dictionary<string, string> parameters, List<PlainTable> tables)
        {
            switch ((format ?? "").ToUpperInvariant())
            {
                case "PDF": return Pdf(parameters, tables);
                case "EXCEL": return Excel(parameters, tables);
                case "HTML": return Html(parameters, tables);
                default: throw new ArgumentException("Specified argument was out of the range of valid values: format " + format);
            }
        }

        private static string Text(object value)
        {
            if (value is byte[] bytes)
                return "[image, " + bytes.Length + " bytes]";
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
        }

        private static byte[] Html(Dictionary<string, string> parameters, List<PlainTable> tables)
        {
            var body = new XElement("body",
                new XElement("table", new XAttribute("class", "parametros"),
                    parameters.Select(p => new XElement("tr", new XElement("th", p.Key), new XElement("td", p.Value)))));
            foreach (PlainTable table in tables)
                body.Add(new XElement("h2", table.Name),
                    new XElement("table", new XAttribute("id", table.Name),
                        new XElement("tr", table.Fields.Select(f => new XElement("th", f))),
                        table.Rows.Select(row => new XElement("tr", row.Select(value => new XElement("td",
                            value is byte[] image ? (object)new XElement("img", new XAttribute("src", "data:image/png;base64," + Convert.ToBase64String(image))) : Text(value)))))));
            var html = new XElement("html", new XElement("head", new XElement("meta", new XAttribute("charset", "utf-8"))), body);
            return Encoding.UTF8.GetBytes("<!DOCTYPE html>\n" + html);
        }

        /// <summary>
        /// EXCEL gives a SpreadsheetML 2003 XML workbook in which every cell is typed as String,
        /// not the binary .xls file that ReportViewer returns for this format.
        /// </summary>
        private static byte[] Excel(Dictionary<string, string> parameters, List<PlainTable> tables)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            Func<IEnumerable<string>, XElement> row = cells => new XElement(ss + "Row",
                cells.Select(c => new XElement(ss + "Cell", new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), c))));
            var book = new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss.NamespaceName),
                new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Parametros"),
                    new XElement(ss + "Table", parameters.Select(p => row(new[] { p.Key, p.Value })))));
            foreach (PlainTable table in tables)
                book.Add(new XElement(ss + "Worksheet", new XAttribute(ss + "Name", table.Name),
                    new XElement(ss + "Table", row(table.Fields), table.Rows.Select(r => row(r.Select(Text))))));
            return Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "utf-8", null), book).Declaration + "\n" + book);
        }

        /// <summary>
        /// The PDF holds only plain Helvetica text lines, sixty to a page, encoded in code page
        /// 1252, so characters outside that code page are not kept, and byte arrays appear as a
        /// size note instead of an image.
        /// </summary>
        private static byte[] Pdf(Dictionary<string, string> parameters, List<PlainTable> tables)
        {
            var lines = parameters.Select(p => p.Key + ": " + p.Value).ToList();
            foreach (PlainTable table in tables)
            {
                lines.Add("");
                lines.Add(table.Name);
                foreach (object[] values in table.Rows)
                {
                    lines.AddRange(table.Fields.Select((field, i) => "  " + field + ": " + Text(values[i])));
                    lines.Add("");
                }
            }
            const int perPage = 60;
            var pages = new List<string>();
            for (int start = 0; start < Math.Max(lines.Count, 1); start += perPage)
            {
                var content = new StringBuilder("BT /F1 9 Tf 12 TL 40 800 Td\n");
                foreach (string line in lines.Skip(start).Take(perPage))
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                pages.Add(content.Append("ET").ToString());
            }

            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content for each page.
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            Encoding latin1 = Encoding.GetEncoding(1252);
            foreach (string page in pages)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");
                objects.Add("<< /Length " + latin1.GetByteCount(page) + " >>\nstream\n" + page + "\nendstream");
            }
            using (var pdf = new MemoryStream())
            {
                var offsets = new List<long>();
                Action<string> write = s => { byte[] b = latin1.GetBytes(s); pdf.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(pdf.Position);
                    write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = pdf.Position;
                write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
                write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return pdf.ToArray();
            }
        }
    }
}
