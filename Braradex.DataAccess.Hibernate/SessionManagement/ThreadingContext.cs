/*
 * Stores named values in the current HTTP request's Items when a request is active, and otherwise
 * in the thread's CallContext. Get and set must run in the same kind of context, because a value
 * set outside a request is not seen inside one.
 */
using NHibernate.Context;
using System.Runtime.Remoting.Messaging;
using System.Web;

namespace Braradex.DataAccess.Hibernate.SessionManagement
{
    public sealed class ThreadingContext
    {
        public static void SetData(
            string name,
            object value)
        {
            if (HttpContext.Current != null)
            {
                HttpContext.Current.Items[name] = value;
            }
            else
            {
                CallContext.SetData(name, value);
            }
        }

        public static object GetData(string name)
        {
            if (HttpContext.Current != null)
            {
                return HttpContext.Current.Items[name];
            }
            else
            {
                return CallContext.GetData(name);
            }
        }
    }


}
