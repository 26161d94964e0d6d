/*
 * Report class names in assembly-qualified "namespace.type, assembly" form, each pointing at a
 * type in the DORRARIO.Reportes assembly.
 */
namespace DORRARIO.Reportes.Negocios.Shared
{
    public class ReportsClassNames
    {
        public const string FilePersonalReport = "DORRARIO.Reportes.FilePersonal, DORRARIO.Reportes";
        public const string MemoAsignacionReport = "DORRARIO.Reportes.MemoAsignacionDestino, DORRARIO.Reportes";
        public const string RequerimientoConfigReport = "DORRARIO.Reportes.RequerimientoConfig, DORRARIO.Reportes";
    }
}
