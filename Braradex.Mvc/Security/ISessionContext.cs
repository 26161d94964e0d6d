namespace Braradex.Mvc.Security
{
    /// <summary>
    /// What the application does with a user's session: open it, record its requests, authorise
    /// its actions, close it.
    /// </summary>
    public interface ISessionContext<T>
    {
        void InitializeSession(T UserInfo, string sessionKey);

        void PersistSessionAction(T UserInfo, string sessionKey);

        void DeleteSession(T UserInfo, string sessionKey);

        void CleanTempData(T UserInfo, string sessionKey);

        void PersistSessionAction(string action, string parameters);

        void PersistSessionAction(T userinfo, string SessionKey, string controller, string action, string parameters);

        bool IsAuthorizedAction(string controller, string action);
    }
}
