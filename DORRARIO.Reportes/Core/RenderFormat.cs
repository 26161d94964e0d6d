/*
 * Lists the formats a report can be rendered to, numbered from zero.
 */
namespace DORRARIO.Reportes.Core
{
    public enum RenderFormat
    {
        PDF = 0,
        EXCEL = 1,
        HTML = 2        
    }
}
