/*
 * Key names shared by the report parameter dictionary and the report business classes. Readers
 * index the dictionary with these constants, so writers must use the same spelling.
 */
namespace DORRARIO.Reportes.Negocios.Shared
{
    public class ReportParameterNames
    {
        public const string Renderator = "Renderator";
        public const string RenderFormat = "RenderFormat";
        public const string PersonaId = "PersonaId";
        public const string GestionId = "GestionId";
        public const string GuidAsignacion = "GuidAsignacion";
        public const string UnidadIds = "UnidadIds";
    }
}
