using System;
using System.Collections.ObjectModel;

namespace Braradex.Silverlight.ViewModel.Data
{
    /// <summary>The end of a save: the saved entity (null when it failed) and whether it succeeded.</summary>
    public class SaveEntityEventArgs<T> : EventArgs
    {
        public SaveEntityEventArgs(T entity, bool success)
        {
            Entity = entity;
            Success = success;
        }

        public T Entity { get; private set; }

        public bool Success { get; private set; }
    }

    /// <summary>The end of a delete: whether it succeeded.</summary>
    public class DeleteEntityEventArgs : EventArgs
    {
        public DeleteEntityEventArgs(bool success)
        {
            Success = success;
        }

        public bool Success { get; private set; }
    }

    /// <summary>The end of a lookup of one entity.</summary>
    public class GetUniqueEntityEventArgs<T> : EventArgs
    {
        public GetUniqueEntityEventArgs(T entity, bool success)
        {
            Entity = entity;
            Success = success;
        }

        public T Entity { get; private set; }

        public bool Success { get; private set; }
    }

    /// <summary>The end of a lookup of all entities.</summary>
    public class GetAllEntitiesEventArgs<T> : EventArgs
    {
        public GetAllEntitiesEventArgs(ObservableCollection<T> items, bool success)
        {
            Items = items;
            Success = success;
        }

        public ObservableCollection<T> Items { get; private set; }

        public bool Success { get; private set; }
    }

    /// <summary>The end of a search by a filter.</summary>
    public class SearchByFilterEventArgs<T> : EventArgs
    {
        public SearchByFilterEventArgs(ObservableCollection<T> items, bool success)
        {
            Items = items;
            Success = success;
        }

        public ObservableCollection<T> Items { get; private set; }

        public bool Success { get; private set; }
    }
}
