using System;

namespace Braradex.Silverlight.ContentManager
{
    /// <summary>
    /// Tells the user of an error. A Silverlight application shows it in a message box; here, with
    /// no Silverlight, it is written to the standard error output.
    /// </summary>
    public static class ExceptionMessage
    {
        public static void Show(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
