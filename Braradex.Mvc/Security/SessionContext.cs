using System;
using System.Runtime.Remoting.Messaging;
using System.Web;

namespace Braradex.Mvc.Security
{
    /// <summary>
    /// The signed-in user's data. It is kept once per web session (outside a web request, once per
    /// call context) under fixed names, so every type argument reads the same values: T only says
    /// how UserInfo is read.
    /// </summary>
    public static class SessionContext<T>
    {
        public static T UserInfo
        {
            get { return GetData("UserInfo") is T user ? user : default(T); }
            set { SetData("UserInfo", value); }
        }

        /// <summary>The period the user works in.</summary>
        public static object PeriodTag
        {
            get { return GetData("PeriodTag"); }
            set { SetData("PeriodTag", value); }
        }

        public static DateTime? DateStarted
        {
            get { return (DateTime?)GetData("DateStarted"); }
            set { SetData("DateStarted", value); }
        }

        public static string IP
        {
            get { return (string)GetData("IP"); }
            set { SetData("IP", value); }
        }

        public static string SessionKey
        {
            get { return (string)GetData("SessionKey"); }
            set { SetData("SessionKey", value); }
        }

        /// <summary>The user's browser.</summary>
        public static string Navigator
        {
            get { return (string)GetData("Navigator"); }
            set { SetData("Navigator", value); }
        }

        private static object GetData(string name)
        {
            HttpContext context = HttpContext.Current;
            if (context != null && context.Session != null)
                return context.Session["SessionContext." + name];
            return CallContext.GetData("SessionContext." + name);
        }

        private static void SetData(string name, object value)
        {
            HttpContext context = HttpContext.Current;
            if (context != null && context.Session != null)
                context.Session["SessionContext." + name] = value;
            else
                CallContext.SetData("SessionContext." + name, value);
        }
    }
}
