/*
 * Holds one shared by-code mapper, created on first read. Any read of Mapper marks the mappings as
 * configured, and BaseNHSessionManager compiles them into its configuration only then.
 */
namespace Braradex.DataAccess.Hibernate
{
    using NHibernate.Cfg.MappingSchema;
    using NHibernate.Mapping.ByCode;

    public static class MappingByCodeConfiguration
    {
        private static ConventionModelMapper mapper;

        internal static bool Configured { get; private set; }

        public static ConventionModelMapper Mapper
        {
            get
            {
                Configured = true;
                return mapper ?? (mapper = new ConventionModelMapper());
            }
        }

        internal static HbmMapping GetCompiledMapping()
        {
            return mapper.CompileMappingForAllExplicitlyAddedEntities();
        }
    }
}
