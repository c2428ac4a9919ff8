/*
 * Swaps the message encoder on a SOAP client's endpoint binding for a logging wrapper, so that
 * each request and response it handles is recorded in the given Logs object. Both overloads run
 * the same steps for two different client types.
 */
using WcfServiceLibrary.SoapBinding;
using WcfServiceLibrary.Miviria;
using WcfServiceLibrary.Miviria2;

namespace WcfServiceLibrary.SoapBinding
{
    public static class Helper
    {
        public static void ReplaceMessageEncoding(CloudConnectorSoapClient client, Logs logs)
        {
            var binding = client.Endpoint.Binding as System.ServiceModel.Channels.CustomBinding;
            // A binding that is not already a CustomBinding is rebuilt as one from its elements
            // and put back on the endpoint, so its element list can be edited and the edit takes
            // effect.
            if (binding == null)
            {
                binding = new System.ServiceModel.Channels.CustomBinding(client.Endpoint.Binding);
                client.Endpoint.Binding = binding;
            }

            // Only the first encoding element is wrapped, because the loop returns right after the
            // swap. If the binding has no encoding element, it is left unchanged.
            for (var i = 0; i < binding.Elements.Count; i++)
            {
                var encodingElement = binding.Elements[i] as System.ServiceModel.Channels.MessageEncodingBindingElement;
                if (encodingElement != null)
                {
                    binding.Elements[i] = new MyLoggingEncodingBindingElement(encodingElement, logs);
                    return;
                }
            }
        }

        public static void ReplaceMessageEncoding(ApiService3Client client, Logs logs)
        {
            var binding = client.Endpoint.Binding as System.ServiceModel.Channels.CustomBinding;
            if (binding == null)
            {
                binding = new System.ServiceModel.Channels.CustomBinding(client.Endpoint.Binding);
                client.Endpoint.Binding = binding;
            }

            for (var i = 0; i < binding.Elements.Count; i++)
            {
                var encodingElement = binding.Elements[i] as System.ServiceModel.Channels.MessageEncodingBindingElement;
                if (encodingElement != null)
                {
                    binding.Elements[i] = new MyLoggingEncodingBindingElement(encodingElement, logs);
                    return;
                }
            }
        }
    }
}
