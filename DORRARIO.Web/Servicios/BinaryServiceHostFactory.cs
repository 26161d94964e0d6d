using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace DORRARIO.Web.Servicios
{
    /// <summary>
    /// Hosts a business service class (named in its .svc by its full name) with one endpoint for
    /// each of its WCF contracts, on the binding of the Silverlight clients: binary message encoding
    /// over HTTP. Each call gets a new service object and NHibernate session, and entities go
    /// out without NHibernate's lazy proxies (NHibernateSessionPerCall).
    /// </summary>
    public class BinaryServiceHostFactory : ServiceHostFactory
    {
        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            Type service = System.Web.Compilation.BuildManager.GetType(constructorString, true);
            var host = new ServiceHost(service, baseAddresses);
            // Mono's host takes only [ServiceBehavior] from the class: its other behaviours (the WCF
            // error behaviours) are handed on here.
            foreach (IServiceBehavior behavior in service.GetCustomAttributes(true).OfType<IServiceBehavior>())
                if (!(behavior is AspNetCompatibilityRequirementsAttribute) && !host.Description.Behaviors.Contains(behavior.GetType()))
                    host.Description.Behaviors.Add(behavior);
            var binding = new CustomBinding(new BinaryMessageEncodingBindingElement(),
                new HttpTransportBindingElement { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue });

            foreach (Type contract in service.GetInterfaces().Where(i => i.IsDefined(typeof(ServiceContractAttribute), false)))
            {
                ServiceEndpoint endpoint = host.AddServiceEndpoint(contract, binding, "");
                endpoint.Behaviors.Add(new NHibernateSessionPerCall(service));
            }
            return host;
        }
    }
}
