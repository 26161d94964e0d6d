/*
 * Implements the embedded-report reader interface with a Read method whose body is empty, so the
 * given LocalReport is left unchanged.
 */
using Microsoft.Reporting.WebForms;
using Braradex.Reporting.Microsoft;

namespace DORRARIO.Reportes.Core
{
    public class LocalReportEmbeddedReader : ILocalReportEmbeddedReader
    {
        #region ILocalReportEmbeddedReader Members

        public void Read(LocalReport localReport, string reportDesignAttributeName) { }

        #endregion
    }
}
