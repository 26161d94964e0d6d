namespace Braradex.DataAccess.Contracts
{
    /// <summary>
    /// Explicit transaction around several writes.
    /// </summary>
    public interface IDataTransaction
    {
        void BeginTransaction();

        void CommitTransaction();

        void RollbackTransaction();
    }
}
