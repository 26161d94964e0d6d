using System.Reflection;
using FluentNHibernate.Cfg;
using NHibernate.Cfg;

namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    /// <summary>
    /// The one session manager of the application; its session factory is built once, on first use,
    /// from the NHibernate configuration and the FluentNHibernate maps of the assemblies named in the
    /// "NHibernateMappingAssemblies" setting (comma-separated).
    /// </summary>
    public sealed class DefaultNHSessionManager : BaseNHSessionManager
    {
        private static readonly object padlock = new object();
        private static DefaultNHSessionManager instance;

        public static DefaultNHSessionManager Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                        instance = new DefaultNHSessionManager();
                    return instance;
                }
            }
        }

        protected override void InitSessionFactory()
        {
            // The maps are bound after Configure, which sets the dialect they need.
            Configuration cfg = GetConfiguration().Configure();
            string assemblies = System.Configuration.ConfigurationManager.AppSettings["NHibernateMappingAssemblies"] ?? "";

            sessionFactory = Fluently.Configure(cfg)
                .Mappings(m =>
                {
                    foreach (string name in assemblies.Split(','))
                        if (name.Trim().Length > 0)
                            m.FluentMappings.AddFromAssembly(Assembly.Load(name.Trim()));
                })
                .BuildSessionFactory();
        }
    }
}
