/*
 * Keeps one NHibernate session and one transaction per web request, or per thread outside one, in
 * ThreadingContext slots, and builds the session factory once in the constructor. GetSession opens
 * and stores a session when the slot is empty, and BeginTransaction reuses a stored transaction.
 * Commit clears the transaction slot. Rollback clears it too, then closes and clears the session,
 * so the next GetSession opens a new one.
 */
using NHibernate;
using NHibernate.Cache;
using NHibernate.Cfg;
using System.Data;

namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    public abstract class BaseNHSessionManager
    {

        private const string SESSION_KEY = "THREAD_SESSION";
        private const string TRANSACTION_KEY = "THREAD_TRANSACTION";
        protected ISessionFactory sessionFactory;

        public BaseNHSessionManager()
        {
            // InitSessionFactory is virtual and runs from this constructor, before any derived
            // constructor body.
            InitSessionFactory();
        }

        protected virtual Configuration GetConfiguration()
        {
            var cfg = new Configuration();

            if (MappingByCodeConfiguration.Configured)
            {
                cfg.AddMapping(MappingByCodeConfiguration.GetCompiledMapping());
            }

            return cfg;
        }

        protected virtual void InitSessionFactory()
        {
            Configuration cfg = GetConfiguration();

            // Configure reads NHibernate's own configuration on top of any by-code mapping added
            // in GetConfiguration.
            sessionFactory = cfg.Configure().BuildSessionFactory();

        }


        /// <summary>
        /// Throws when the stored session is open. When no session is stored, it opens and stores
        /// one that uses the interceptor.
        /// </summary>
        public void RegisterInterceptor(IInterceptor interceptor)
        {
            var session = ThreadSession;

            if (session != null && session.IsOpen)
            {
                throw new CacheException("You cannot register an interceptor once a session has already been opened");
            }

            GetSession(interceptor);
        }

        public ISession GetSession()
        {
            return GetSession(null);
        }

        private ISession GetSession(IInterceptor interceptor)
        {
            var session = ThreadSession;

            if (session == null)
            {
                if (interceptor != null)
                {
                    session = sessionFactory.OpenSession(interceptor);
                }
                else
                {
                    session = sessionFactory.OpenSession();
                }

                ThreadSession = session;
            }

            // Set on every call. Nothing is flushed automatically, so changes reach the database
            // only through an explicit Flush, as NHibernateSession does before commit.
            session.FlushMode = FlushMode.Never;

            return session;
        }

        /// <summary>
        /// These sessions are not stored in the context, so the caller owns them and must close
        /// them.
        /// </summary>
        public ISession NewSession()
        {
            return sessionFactory.OpenSession();
        }

        public ISession NewSession(IDbConnection conn)
        {
            return sessionFactory.OpenSession((System.Data.Common.DbConnection)conn);
        }

        public void CloseSession()
        {
            var session = ThreadSession;
            // The slot is cleared before closing, so it is empty even if Close throws.
            ThreadSession = null;
            if (session != null && session.IsOpen)
            {
                session.Close();
            }
        }

        public void BeginTransaction()
        {
            var transaction = ThreadTransaction;

            if (transaction == null)
            {
                transaction = GetSession().BeginTransaction();
                ThreadTransaction = transaction;
            }
        }

        public void CommitTransaction()
        {

            var transaction = ThreadTransaction;

            try
            {

                if (transaction != null && !transaction.WasCommitted && !transaction.WasRolledBack)
                {
                    transaction.Commit();
                    ThreadTransaction = null;

                }
            }
            catch (HibernateException hEx)
            {

                // Rolling back also closes the session, so a failed commit leaves neither a
                // transaction nor a session stored.
                RollbackTransaction();
                throw hEx;
            }
        }

        public void RollbackTransaction()
        {

            var transaction = ThreadTransaction;

            try
            {
                // Cleared first, so the slot is empty whatever Rollback does. The finally block
                // always closes the session.
                ThreadTransaction = null;
                if (transaction != null && !transaction.WasCommitted && !transaction.WasRolledBack)
                {
                    transaction.Rollback();

                }



            }

            catch (HibernateException hEx)
            {


                throw hEx;
            }

            finally
            {

                CloseSession();

            }
        }

        private ITransaction ThreadTransaction
        {
            get
            {

                return (ITransaction)ThreadingContext.GetData(TRANSACTION_KEY);

            }
            set
            {

                ThreadingContext.SetData(TRANSACTION_KEY, value);
            }
        }

        private ISession ThreadSession
        {
            get
            {
                return (ISession)ThreadingContext.GetData(SESSION_KEY);
            }
            set
            {
                ThreadingContext.SetData(SESSION_KEY, value);
            }
        }

    }
}
