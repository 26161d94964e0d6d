/*
 * Applied to a service class, this behaviour adds itself as an error handler to every channel
 * dispatcher of the host. When an operation throws, ProvideFault replaces the reply with a fault
 * whose code is InternalServiceFault in the dispatcher namespace and whose reason is the
 * exception's message.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Braradex.Core.Exceptions
{
    /// <summary>
    /// Service behaviour: an exception thrown by an operation goes back to the caller as a fault
    /// whose reason is the exception's message, not as WCF's generic internal-error fault.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WcfErrorBehaviorAttribute : Attribute, IServiceBehavior, IErrorHandler
    {
        private const string Dispatcher = "http://schemas.microsoft.com/net/2005/12/windowscommunicationfoundation/dispatcher";

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // Runs when the host applies its behaviours. The cast throws if a dispatcher is not a
            // ChannelDispatcher, and this one instance serves every dispatcher.
            foreach (ChannelDispatcherBase dispatcher in serviceHostBase.ChannelDispatchers)
                ((ChannelDispatcher)dispatcher).ErrorHandlers.Add(this);
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public bool HandleError(Exception error)
        {
            // Returning true marks every error as handled, so WCF does not abort the session and
            // instance context over it.
            return true;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            MessageFault messageFault = MessageFault.CreateFault(new FaultCode("InternalServiceFault", Dispatcher), new FaultReason(error.Message));
            // The fault's action is the dispatcher namespace followed by "/fault".
            fault = Message.CreateMessage(version, messageFault, Dispatcher + "/fault");
        }
    }
}
