using NHibernate;
using Braradex.DataAccess.Hibernate.SessionManagement;

using Braradex.DataAccess.Contracts;
namespace Braradex.DataAccess.Hibernate
{
    /// <summary>
    /// Wraps an ISession so data access can run its own transaction per call, or join one opened
    /// explicitly through BeginTransaction.
    /// </summary>
    public class NHibernateSession:IDataTransaction
    {
        protected ISession externalSession = null;
        private bool transactionBegins = false;

        private bool transactionBeginsBatch = false;
        
        public NHibernateSession(ISession session)
        {
            

            externalSession = session;
        }


        protected ISession Session
        {
            get
            {

                
                // With no session given, each access asks the configured manager for the session
                // kept per thread or web request.
                if (externalSession == null)
                    return NHSessionManagerFactory.GetSessionManager().GetSession();
                
                else
                    return externalSession;
            }
        }


        protected void CheckTransactionBegins()
        {

            // Opens a transaction only when none is active, so a call inside an outer transaction
            // joins it and leaves the commit to the outer owner.
            if ( !Session.Transaction.IsActive)
            {
                NHSessionManagerFactory.GetSessionManager().BeginTransaction();
                transactionBegins = true;
            }

        }

        protected void CheckTransactionEnds()
        {

            // Commits only a transaction this object opened, and never while a batch started by
            // BeginTransaction is still running.
            if (transactionBegins)
                if (!transactionBeginsBatch)
                {
                    var sess = Session;
                    // The manager sets FlushMode.Never on sessions, so pending changes reach the
                    // database only through this explicit flush.
                    sess.Flush();
                    NHSessionManagerFactory.GetSessionManager().CommitTransaction();
                    // A session passed in by the caller belongs to the caller and is left open.
                    if (externalSession == null)
                    {
                        sess.Close();
                        sess.Dispose();
                    }
                    transactionBegins = false;
                }
        }

        public void BeginTransaction()
        {
            CheckTransactionBegins();
            // Marks a batch only if this call actually opened the transaction; otherwise an outer
            // owner still commits.
            transactionBeginsBatch = transactionBegins;
            
        }

        public void CommitTransaction()
        {            
            // Clears the batch flag first so CheckTransactionEnds will commit.
            transactionBeginsBatch = false;
            CheckTransactionEnds();
        }

        public void RollbackTransaction()
        {
           

           // The manager also closes the thread session after rolling back.
           NHSessionManagerFactory.GetSessionManager().RollbackTransaction();
        }





      
    }
}
