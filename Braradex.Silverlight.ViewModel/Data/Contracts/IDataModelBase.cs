using System;

namespace Braradex.Silverlight.ViewModel.Data.Contracts
{
    /// <summary>
    /// A Silverlight view model's data source for one entity type: each operation runs
    /// asynchronously and reports through its event.
    /// </summary>
    public interface IDataModelBase<T>
    {
        event EventHandler<SaveEntityEventArgs<T>> OnEntitySaveCompleted;

        event EventHandler<DeleteEntityEventArgs> OnEntityDeleteCompleted;

        event EventHandler<GetUniqueEntityEventArgs<T>> OnEntityGetCompleted;

        event EventHandler<GetAllEntitiesEventArgs<T>> OnEntityGetAllCompleted;

        event EventHandler<SearchByFilterEventArgs<T>> OnSearchByFilterCompleted;

        void Delete(T entity);

        void Save(T entity);

        void GetAll();

        void Get(object parameter);

        void SearchByFilter(string parameter);
    }
}
