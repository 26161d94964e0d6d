using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Braradex.WCF
{
    /// <summary>
    /// Builds generated client proxies in code with a binary-encoded HTTP binding, since the
    /// receive size limit cannot be set from config.
    /// </summary>
    public class ProxyFactory
    {
        public static T CreateInstance<T, K>(Uri uri) where T : ClientBase<K> where K : class
        {
            //Configure the binding object
            //!!!NOTE: needed as it looks like there is no way to set the max received size from the config file with SL 4.0.
            CustomBinding binding = new CustomBinding();
            // The encoding element is added before the transport because the transport must be the
            // last element in a custom binding.
            binding.Elements.Add(new BinaryMessageEncodingBindingElement());

            BindingElementCollection bindingElements = binding.Elements;

            //Create the endpoint address
            EndpointAddress endpointAddress;

            {
                HttpTransportBindingElement httpBinding = new HttpTransportBindingElement();
                // Int32.MaxValue lifts the per-message limit; the buffer size is set to match
                // because buffered transfer needs both to hold the whole message.
                httpBinding.MaxReceivedMessageSize = Int32.MaxValue;
                httpBinding.MaxBufferSize = Int32.MaxValue;

                bindingElements.Add(httpBinding); //http
            }
            SetDebugTimeouts(binding);

            endpointAddress = new EndpointAddress(uri.ToString());

            //Create the proxy object
            return (T)Activator.CreateInstance(typeof(T), new Object[] { binding, endpointAddress });
        }

        private static void SetDebugTimeouts(CustomBinding custom)
        {
            if (custom != null)
            {
                // Ten minutes, the binding's default receive timeout: long enough for large
                // messages, yet a call to a hung service or over a dropped network fails.
                TimeSpan t = TimeSpan.FromMinutes(10);
                custom.CloseTimeout = t;
                custom.OpenTimeout = t;
                custom.ReceiveTimeout = t;
                custom.SendTimeout = t;
            }
        }
    }
}
