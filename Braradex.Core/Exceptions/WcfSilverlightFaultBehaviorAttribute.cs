/*
 * Applied to a service class, this behaviour adds itself as a message inspector to every endpoint
 * of every channel dispatcher of the host. It leaves requests alone and changes only fault
 * replies, giving them an HTTP response property with status 200. Non-fault replies keep their
 * normal status.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Braradex.Core.Exceptions
{
    /// <summary>
    /// Service behaviour: a fault reply is sent with HTTP status 200 instead of 500, since a
    /// Silverlight client's browser stack hides the body of a 500 reply and so the fault's message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WcfSilverlightFaultBehaviorAttribute : Attribute, IServiceBehavior, IDispatchMessageInspector
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase channel in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpoint in ((ChannelDispatcher)channel).Endpoints)
                    endpoint.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // No per-request state is kept, so BeforeSendReply receives null as its correlation
            // state and ignores it.
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            // A null reply is skipped, and so is any reply that is not a fault.
            if (reply != null && reply.IsFault)
            {
                var property = new HttpResponseMessageProperty { StatusCode = HttpStatusCode.OK };
                // Storing the property under its standard name replaces any response property the
                // reply already carried, together with the status that property would have set.
                reply.Properties[HttpResponseMessageProperty.Name] = property;
            }
        }
    }
}
