namespace Braradex.Mvc.Security
{
    /// <summary>
    /// The application's session context, which the application sets at its start.
    /// </summary>
    public static class ApplicationSession
    {
        public static ISessionContext<object> Context { get; set; }
    }
}
