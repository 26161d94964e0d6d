using System;
using System.Reflection;
using System.ComponentModel;

namespace Braradex.WCF
{
    /// <summary>
    /// Bridges a typed completed event to a callback and detaches itself after one successful
    /// delivery.
    /// </summary>
    internal class InternalActionOf<EventArgs, TResult, TUserState> where EventArgs : AsyncCompletedEventArgs
    {
        Action<TResult, TUserState> action;
        EventHandler<EventArgs> eventHandler;
        EventInfo eventInfo;
        object proxy;

        public InternalActionOf(Action<TResult, TUserState> action)
        {
            this.action = action;
        }

        internal void OnActionExecuted(Object args, EventArgs e)
        {
            // The Result property is found by reflection because AsyncCompletedEventArgs has no
            // common Result member.
            PropertyInfo propResult = e.GetType().GetProperty("Result", BindingFlags.Instance | BindingFlags.Public);

            if (propResult != null)
            {
                Object result = propResult.GetValue(e, null);
                // A null Result, such as after an error or cancellation, or a result type that
                // does not fit TResult, skips the callback and keeps the handler attached.
                if (result != null)
                {
                    if (typeof(TResult).IsAssignableFrom(propResult.PropertyType))
                    {
                        // UserState is cast to TUserState, so a caller state of another type
                        // throws here before the handler is removed.
                        action((TResult)result, (TUserState)e.UserState);
                        this.EventInfo.RemoveEventHandler(Proxy, Delegate);
                    }
                }
            }
        }

        public EventHandler<EventArgs> Delegate { get { return eventHandler; } set { eventHandler = value; } }
        public EventInfo EventInfo { get { return eventInfo; } set { eventInfo = value; } }
        public object Proxy { get { return proxy; } set { proxy = value; } }

    }

    /// <summary>
    /// Same bridge without user state; it detaches after the first non-null result that can be
    /// assigned to TResult.
    /// </summary>
    internal class InternalActionOf<EventArgs, TResult> where EventArgs : AsyncCompletedEventArgs
    {
        Action<TResult> action;
        EventHandler<EventArgs> eventHandler;
        EventInfo eventInfo;
        object proxy;

        public InternalActionOf(Action<TResult> action)
        {
            this.action = action;
        }

        internal void OnActionExecuted(Object args, EventArgs e)
        {
            PropertyInfo propResult = e.GetType().GetProperty("Result", BindingFlags.Instance | BindingFlags.Public);

            if (propResult != null)
            {
                Object result = propResult.GetValue(e, null);
                if (result != null)
                {
                    if (typeof(TResult).IsAssignableFrom(propResult.PropertyType))
                    {
                        action((TResult)result);
                        this.EventInfo.RemoveEventHandler(Proxy, Delegate);
                    }
                }
            }
        }

        public EventHandler<EventArgs> Delegate { get { return eventHandler; } set { eventHandler = value; } }
        public EventInfo EventInfo { get { return eventInfo; } set { eventInfo = value; } }
        public object Proxy { get { return proxy; } set { proxy = value; } }
    }
}
