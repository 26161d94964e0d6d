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
            // joins it and leaves the commit to the outer owner. A session given by the caller
            // runs it itself; otherwise the manager opens it on the thread session.
            if ( !Session.Transaction.IsActive)
            {
                if (externalSession != null)
                    externalSession.BeginTransaction();
                else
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
                    if (externalSession != null)
                        sess.Transaction.Commit();
                    else
                        NHSessionManagerFactory.GetSessionManager().CommitTransaction();
                    // A session passed in by the caller belongs to the caller and is left open; the
                    // thread session is closed and cleared from the manager, so the next call gets a new one.
                    if (externalSession == null)
                    {
                        NHSessionManagerFactory.GetSessionManager().CloseSession();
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
           

           // A transaction running on the caller's session is rolled back there. The manager also
           // closes the thread session after rolling back.
           if (externalSession != null && externalSession.IsOpen && externalSession.Transaction.IsActive)
               externalSession.Transaction.Rollback();
           NHSessionManagerFactory.GetSessionManager().RollbackTransaction();
           // What this object had begun has ended, so later calls open and commit their own.
           transactionBegins = false;
           transactionBeginsBatch = false;
        }





      
    }
}
