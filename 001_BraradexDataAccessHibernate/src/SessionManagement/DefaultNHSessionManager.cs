namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    /// <summary>
    /// The one session manager of the application; its session factory is built once, on first use.
    /// </summary>
    public sealed class DefaultNHSessionManager : BaseNHSessionManager
    {
        private static readonly object padlock = new object();
        private static DefaultNHSessionManager instance;

        public static DefaultNHSessionManager Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                        instance = new DefaultNHSessionManager();
                    return instance;
                }
            }
        }
    }
}
