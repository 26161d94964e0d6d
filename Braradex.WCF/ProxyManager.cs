using System;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;
using System.Linq;

namespace Braradex.WCF
{
    /// <summary>
    /// Owns one proxy and starts its asynchronous operations by name, following the generated
    /// pattern of "XAsync" methods and "XCompleted" events.
    /// </summary>
    public class ProxyManager<TService, KServiceInterface>
        where TService : ClientBase<KServiceInterface>
        where KServiceInterface : class
    {
        TService proxy;

        public ProxyManager(Uri url)
        {
            proxy = ProxyFactory.CreateInstance<TService, KServiceInterface>(url);
        }

        public void InvokeOperation<TResult, KEventArgs>(string operationName, Action<TResult> action, params object[] args) where KEventArgs : AsyncCompletedEventArgs
        {
            if (!String.IsNullOrWhiteSpace(operationName))
            {
                InternalActionOf<KEventArgs, TResult> internalAction = new InternalActionOf<KEventArgs, TResult>(action);
                // GetEvent returns null when no "{operationName}Completed" event exists, and the
                // next use of EventInfo then throws.
                internalAction.EventInfo = proxy.GetType().GetEvent(String.Format("{0}Completed", operationName));
                internalAction.Delegate = new EventHandler<KEventArgs>(internalAction.OnActionExecuted);
                // The handler is attached before the call starts so a fast completion is not
                // missed. Each call adds its own handler and passes it as the call's user state,
                // so of concurrent calls to the same operation each takes only its own completion.
                internalAction.EventInfo.AddEventHandler(proxy, internalAction.Delegate);
                internalAction.Proxy = proxy;

                if (args == null)
                {
                    args = new Object[] { };
                }

                MethodInfo[] methods = proxy.GetType().GetMethods();
                string methodName = String.Format("{0}Async", operationName);
                // The overload is picked only by name and argument count (the arguments and the
                // user state); when several overloads share a count, the first one reflection
                // returns is used. With no match nothing is invoked, and the handler is removed.
                var method = methods.Where(p => (p.Name == methodName) && (p.GetParameters().Length == args.Length + 1)).FirstOrDefault();
                if (method != null)
                {
                    method.Invoke(proxy, args.Concat(new object[] { internalAction }).ToArray());
                }
                else
                    internalAction.EventInfo.RemoveEventHandler(proxy, internalAction.Delegate);
            }
        }

        /// <summary>
        /// Same as the overload above, but the callback also gets the completion's UserState, which
        /// the caller passes as an extra trailing argument to the Async method.
        /// </summary>
        public void InvokeOperation<TResult, TUserState, KEventArgs>(string operationName, Action<TResult, TUserState> action, params object[] args) where KEventArgs : AsyncCompletedEventArgs
        {
            if (!String.IsNullOrWhiteSpace(operationName))
            {
                InternalActionOf<KEventArgs, TResult, TUserState> internalAction = new InternalActionOf<KEventArgs, TResult, TUserState>(action);
                internalAction.EventInfo = proxy.GetType().GetEvent(String.Format("{0}Completed", operationName));
                internalAction.Delegate = new EventHandler<KEventArgs>(internalAction.OnActionExecuted);
                internalAction.EventInfo.AddEventHandler(proxy, internalAction.Delegate);
                internalAction.Proxy = proxy;

                if (args == null)
                {
                    args = new Object[] { };
                }

                // The caller's user state is kept for the callback, and the handler goes to the
                // service in its place, so that it knows its own completion.
                args = args.Length > 0 ? (object[])args.Clone() : new object[] { null };
                internalAction.UserState = args[args.Length - 1];
                args[args.Length - 1] = internalAction;

                MethodInfo[] methods = proxy.GetType().GetMethods();
                string methodName = String.Format("{0}Async", operationName);
                var method = methods.Where(p => (p.Name == methodName) && (p.GetParameters().Length == args.Length)).FirstOrDefault();
                if (method != null)
                {
                    method.Invoke(proxy, args);
                }
                else
                    internalAction.EventInfo.RemoveEventHandler(proxy, internalAction.Delegate);
            }
        }

    }
}
