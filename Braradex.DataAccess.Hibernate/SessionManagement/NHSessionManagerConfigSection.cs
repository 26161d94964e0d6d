/*
 * Configuration section naming the type of session manager to use, as an assembly-qualified type
 * name.
 */
using System.Configuration;

namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    public class NHSessionManagerConfigSection : ConfigurationSection
    {

        [ConfigurationProperty("managerType", DefaultValue = "Braradex.DataAccess.Hibernate.SessionManagement.DefaultNHManagerAdapter, Braradex.DataAccess.Hibernate")]
        public string ManagerType
        {
            get
            {
                return ((string)(base["managerType"]));
            }
            set
            {
                base["managerType"] = value;
            }
        }
                                
        /// <summary>
        /// Reads the section by name. When the configuration file has none, a new section is
        /// returned whose ManagerType is the DefaultValue, so DefaultNHManagerAdapter is used.
        /// </summary>
        public static NHSessionManagerConfigSection GetConfig()
        {
            NHSessionManagerConfigSection section =
                (NHSessionManagerConfigSection)
                    System.Configuration.ConfigurationManager.GetSection("Sda-NH-sessionmanagement-configuration");
            if (section != null)
                return section;

            return new NHSessionManagerConfigSection();
        }

    }
}
