using System;
using System.Collections.Generic;
using System.Linq;

namespace Braradex.Mvc.Security
{
    /// <summary>
    /// A set of named values as one text ("key=value&amp;key=value", each part escaped), to pass it
    /// in one query-string value, and back.
    /// </summary>
    public static class DicParams
    {
        public static string BuildParam(Dictionary<string, string> parameters)
        {
            return string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
        }

        public static Dictionary<string, string> ReadParam(string param)
        {
            var parameters = new Dictionary<string, string>();
            foreach (string pair in (param ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                parameters[Uri.UnescapeDataString(equals < 0 ? pair : pair.Substring(0, equals))] = equals < 0 ? "" : Uri.UnescapeDataString(pair.Substring(equals + 1));
            }
            return parameters;
        }
    }
}
