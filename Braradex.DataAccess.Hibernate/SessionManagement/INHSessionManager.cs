/*
 * Session and transaction operations that a session manager exposes; NHSessionManagerFactory
 * chooses the implementation from configuration.
 */
using NHibernate;

namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    public interface INHSessionManager
    {
        

        void CommitTransaction();

        void RollbackTransaction();

        void BeginTransaction();

        ISession GetSession();

        void CloseSession();

    }


}
