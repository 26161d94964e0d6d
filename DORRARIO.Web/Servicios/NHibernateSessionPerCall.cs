using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web.SessionState;
using Braradex.DataAccess.Hibernate.SessionManagement;
using NHibernate.Proxy;

namespace DORRARIO.Web.Servicios
{
    /// <summary>
    /// Runs each service call on a new service object with a new NHibernate session, and sends its
    /// result without lazy proxies. The calls do not run in the web request's context: the session
    /// is kept per thread and is not closed with the request, and under Mono the service object may
    /// be made on another thread than the one that runs the call. So, on the thread that runs it,
    /// what an earlier call left there (an unfinished transaction, its session) is rolled back and
    /// closed, the service object is made anew, and the lazy references of the result are loaded
    /// before the session can go. A call that carries the cookie of a web session runs with that
    /// session's values (the session context: its user, period, key...) in its call context, which
    /// are taken off the thread after the call.
    /// </summary>
    public class NHibernateSessionPerCall : IEndpointBehavior
    {
        private readonly Type service;

        public NHibernateSessionPerCall(Type service)
        {
            this.service = service;
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            foreach (DispatchOperation operation in endpointDispatcher.DispatchRuntime.Operations)
            {
                OperationDescription description = endpoint.Contract.Operations.Find(operation.Name);
                operation.Invoker = new Invoker(operation.Invoker, service, description.SyncMethod.ReturnType);
            }
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class Invoker : IOperationInvoker
        {
            private readonly IOperationInvoker inner;
            private readonly Type service;
            private readonly Type returnType;

            public Invoker(IOperationInvoker inner, Type service, Type returnType)
            {
                this.inner = inner;
                this.service = service;
                this.returnType = returnType;
            }

            public bool IsSynchronous
            {
                get { return true; }
            }

            public object[] AllocateInputs()
            {
                return inner.AllocateInputs();
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                DefaultNHSessionManager.Instance.RollbackTransaction();
                HttpSessionState session = CallerSession();
                string[] names = session == null ? new string[0] : session.Keys.Cast<string>().ToArray();
                foreach (string name in names)
                    CallContext.SetData(name, session[name]);
                try
                {
                    object result = inner.Invoke(Activator.CreateInstance(service), inputs, out outputs);
                    return Unproxy(result, returnType, new HashSet<object>());
                }
                finally
                {
                    foreach (string name in names)
                        CallContext.FreeNamedDataSlot(name);
                }
            }

            /// <summary>The web session whose cookie the call's HTTP request carries, if it is live.</summary>
            private static HttpSessionState CallerSession()
            {
                object property;
                if (!OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                    return null;
                string cookies = ((HttpRequestMessageProperty)property).Headers["Cookie"] ?? string.Empty;
                string id = cookies.Split(';').Select(c => c.Trim().Split(new[] { '=' }, 2))
                    .Where(c => c.Length == 2 && c[0] == "ASP.NET_SessionId").Select(c => c[1]).FirstOrDefault();
                HttpSessionState session;
                return id != null && MvcApplication.Sessions.TryGetValue(id, out session) ? session : null;
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
            {
                throw new NotSupportedException();
            }

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// The object with every lazy reference it reaches loaded and put in place of its proxy. An
            /// entity loaded as a mapped subclass of the type the contract declares (a DUA_Persona
            /// that is a Persona) goes as the declared type, which is all the contract can carry.
            /// </summary>
            private static object Unproxy(object value, Type declared, HashSet<object> seen)
            {
                var proxy = value as INHibernateProxy;
                if (proxy != null)
                    value = proxy.HibernateLazyInitializer.GetImplementation();
                if (value == null || value is string || value.GetType().IsValueType || value is Array || !seen.Add(value))
                    return value;

                var list = value as IList;
                if (list != null)
                {
                    Type item = value.GetType().IsGenericType ? value.GetType().GetGenericArguments()[0] : null;
                    for (int i = 0; i < list.Count; i++)
                        list[i] = Unproxy(list[i], item, seen);
                    return value;
                }
                if (declared != null && declared != typeof(object) && declared != value.GetType() && !declared.IsAbstract && declared.IsInstanceOfType(value))
                    value = AsDeclared(value, declared);
                foreach (PropertyInfo property in value.GetType().GetProperties())
                {
                    if (!property.CanRead || !property.CanWrite || property.PropertyType.IsValueType || property.GetIndexParameters().Length > 0)
                        continue;
                    object member = property.GetValue(value, null);
                    object loaded = Unproxy(member, property.PropertyType, seen);
                    if (!ReferenceEquals(member, loaded))
                        property.SetValue(value, loaded, null);
                }
                return value;
            }

            private static object AsDeclared(object value, Type declared)
            {
                object copy = Activator.CreateInstance(declared);
                foreach (PropertyInfo property in declared.GetProperties())
                    if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                        property.SetValue(copy, property.GetValue(value, null), null);
                return copy;
            }
        }
    }
}
