/*
 * Gives each entity type T generic get, list, insert, update, merge, delete and evict operations
 * over an NHibernate session. The base constructor takes the session manager's current session and
 * hands it to NHibernateSession as the external session. Each write then opens a transaction only
 * when none is active, and flushes and commits on that same session, which stays open. On failure,
 * a write rolls back and rethrows the error wrapped in an exception naming T.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Braradex.DataAccess.Hibernate;

using NHibernate;
using NHibernate.Linq;
using NHibernate.Exceptions;

using Braradex.DataAccess.Hibernate.SessionManagement;
using Braradex.DataAccess.Hibernate.Exceptions;
using Braradex.DataAccess.Contracts;

namespace Braradex.DataAccess.Hibernate
{
    public abstract class DataAccessBaseClass<T>:NHibernateSession,IDataAccessBase<T> where T:class
    {
        

        public DataAccessBaseClass():base(NHSessionManagerFactory.GetSessionManager().GetSession())
        {            
            
        }

        public T GetById(object id)
        {
                      
            // Returns null when no row has that id.
            return Session.Get<T>(id);
        }

        

        public IList<T> GetAll()
        {
            
            // The criteria has no restrictions, so this loads every row of T.
            ICriteria crit = Session.CreateCriteria(typeof(T));
            return crit.List<T>();
        }

        public T Insert(T entity)
        {

            CheckTransactionBegins();

            try
            {
                Session.Save(entity);
                CheckTransactionEnds();

                
            }
            catch (Exception exp)
            {

                RollbackTransaction();
                throw new InsertDataException(typeof(T), exp);
            }

            return entity;
        }



        public T Update(T entity)
        {

            CheckTransactionBegins();

            try
            {
                Session.Update(entity);
                CheckTransactionEnds();                
                
            }
            catch (Exception exp)
            {
                RollbackTransaction();
                throw new UpdateDataException(typeof(T), exp);
            }
            return entity;
        }

        public T Save(T entity)
        {
            CheckTransactionBegins();

            try
            {
                // Merge returns the persistent instance, which can be a different object from the
                // one passed in, so callers must use the returned value.
                entity = Session.Merge<T>(entity);
                CheckTransactionEnds();
            
            }
            catch (Exception exp )
            {
                RollbackTransaction();
                throw new SaveDataException(typeof(T), exp);

            }

            return entity;
        }

        public void Delete(T entity)
        {
                        
            CheckTransactionBegins();

            try
            {
                Session.Delete(entity);                
                CheckTransactionEnds();
               
            }
            catch (Exception exp)
            {
                RollbackTransaction();
                throw new DeleteDataException(typeof(T), exp);

            }
        }

        /// <summary>
        /// Removes the entity from the session without touching the database or any transaction.
        /// </summary>
        public void Detach(T entity)
        {
           Session.Evict(entity);
        }
    }


    public class DataAccessBasic<T> : DataAccessBaseClass<T> where T : class
    {
        
    }

   

}
