namespace Braradex.Mvc.Security
{
    /// <summary>
    /// Names under which the web session keeps the application's values.
    /// </summary>
    public static class StringsParams
    {
        /// <summary>The web session's entry holding the key of the signed-in user's session.</summary>
        public const string SessionKey = "Braradex.SessionKey";
    }
}
