using System.Collections.Generic;

namespace Braradex.DataAccess.Contracts
{
    /// <summary>
    /// Reads and writes of one entity type.
    /// </summary>
    public interface IDataAccessBase<T>
    {
        T GetById(object id);

        IList<T> GetAll();

        T Insert(T entity);

        T Update(T entity);

        T Save(T entity);

        void Delete(T entity);

        void Detach(T entity);
    }
}
