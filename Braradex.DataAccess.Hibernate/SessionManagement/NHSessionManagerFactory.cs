/*
 * Reads the configured manager type on every call and asks Reflection.Create for an
 * INHSessionManager of that type.
 */
using Braradex.Core;

namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    public sealed class NHSessionManagerFactory
    {
        public static INHSessionManager GetSessionManager()
        {

            var config = NHSessionManagerConfigSection.GetConfig();

            return Reflection.Create<INHSessionManager>(config.ManagerType);

        }
    }
}
