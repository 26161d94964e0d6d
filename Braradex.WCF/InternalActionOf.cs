using System;
using System.Reflection;
using System.ComponentModel;

namespace Braradex.WCF
{
    /// <summary>
    /// Bridges a typed completed event to a callback and detaches itself at its own call's
    /// completion.
    /// </summary>
    internal class InternalActionOf<TEventArgs, TResult, TUserState> where TEventArgs : AsyncCompletedEventArgs
    {
        Action<TResult, TUserState> action;
        EventHandler<TEventArgs> eventHandler;
        EventInfo eventInfo;
        object proxy;

        public InternalActionOf(Action<TResult, TUserState> action)
        {
            this.action = action;
        }

        internal void OnActionExecuted(Object args, TEventArgs e)
        {
            // The call passed this object as its user state: another call's completion is not
            // this one's. Its own completion removes the handler, whatever its outcome.
            if (e.UserState != this)
                return;
            this.EventInfo.RemoveEventHandler(Proxy, Delegate);
            // After an error or cancellation there is no Result to read.
            if (e.Error != null || e.Cancelled)
                return;

            // The Result property is found by reflection because AsyncCompletedEventArgs has no
            // common Result member.
            PropertyInfo propResult = e.GetType().GetProperty("Result", BindingFlags.Instance | BindingFlags.Public);

            if (propResult != null)
            {
                Object result = propResult.GetValue(e, null);
                // A null Result, or a result type that does not fit TResult, skips the callback.
                if (result != null)
                {
                    if (typeof(TResult).IsAssignableFrom(propResult.PropertyType))
                    {
                        // The caller's user state is cast to TUserState, so a state of another
                        // type throws here.
                        action((TResult)result, (TUserState)UserState);
                    }
                }
            }
        }

        public EventHandler<TEventArgs> Delegate { get { return eventHandler; } set { eventHandler = value; } }
        public EventInfo EventInfo { get { return eventInfo; } set { eventInfo = value; } }
        public object Proxy { get { return proxy; } set { proxy = value; } }
        public object UserState { get; set; }

    }

    /// <summary>
    /// Same bridge without the caller's user state; the callback gets a non-null result that can
    /// be assigned to TResult.
    /// </summary>
    internal class InternalActionOf<TEventArgs, TResult> where TEventArgs : AsyncCompletedEventArgs
    {
        Action<TResult> action;
        EventHandler<TEventArgs> eventHandler;
        EventInfo eventInfo;
        object proxy;

        public InternalActionOf(Action<TResult> action)
        {
            this.action = action;
        }

        internal void OnActionExecuted(Object args, TEventArgs e)
        {
            if (e.UserState != this)
                return;
            this.EventInfo.RemoveEventHandler(Proxy, Delegate);
            if (e.Error != null || e.Cancelled)
                return;

            PropertyInfo propResult = e.GetType().GetProperty("Result", BindingFlags.Instance | BindingFlags.Public);

            if (propResult != null)
            {
                Object result = propResult.GetValue(e, null);
                if (result != null)
                {
                    if (typeof(TResult).IsAssignableFrom(propResult.PropertyType))
                    {
                        action((TResult)result);
                    }
                }
            }
        }

        public EventHandler<TEventArgs> Delegate { get { return eventHandler; } set { eventHandler = value; } }
        public EventInfo EventInfo { get { return eventInfo; } set { eventInfo = value; } }
        public object Proxy { get { return proxy; } set { proxy = value; } }
    }
}
