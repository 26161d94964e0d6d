using Microsoft.Reporting.WebForms;

namespace Braradex.Reporting.Microsoft
{
    /// <summary>
    /// Reads a report's layout, named by its layout attribute, into a local report.
    /// </summary>
    public interface ILocalReportEmbeddedReader
    {
        void Read(LocalReport localReport, string reportDesignAttributeName);
    }
}
