/*
 * Forwards every INHSessionManager call to the single DefaultNHSessionManager instance. Adapters
 * created separately therefore share one session factory and the same per-context session and
 * transaction. This is the default managerType of the configuration section.
 */
namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    public class DefaultNHManagerAdapter : INHSessionManager
    {
        public void CommitTransaction()
        {
            DefaultNHSessionManager.Instance.CommitTransaction();
        }

        public void RollbackTransaction()
        {
            DefaultNHSessionManager.Instance.RollbackTransaction();
        }

        public void BeginTransaction()
        {
            DefaultNHSessionManager.Instance.BeginTransaction();
        }

        public NHibernate.ISession GetSession()
        {
            return DefaultNHSessionManager.Instance.GetSession();
        }

        public void CloseSession()
        {
            DefaultNHSessionManager.Instance.CloseSession();
        }
    }
}
