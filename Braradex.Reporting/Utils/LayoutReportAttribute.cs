using System;

namespace Braradex.Reporting.Utils
{
    /// <summary>
    /// Names the embedded .rdlc layout of a report class, in the report's own assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LayoutReportAttribute : Attribute
    {
        public LayoutReportAttribute(string embeddedResourceName)
        {
            EmbeddedResourceName = embeddedResourceName;
        }

        public string EmbeddedResourceName { get; private set; }
    }
}
