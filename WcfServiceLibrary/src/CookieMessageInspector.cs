/*
 * Gives a WCF client endpoint a shared CookieContainer. Before each request, the container's
 * cookies for the remote address are put into the Cookie header. After each reply, any Set-Cookie
 * header is stored back for that same address. The request's remote Uri travels from
 * BeforeSendRequest to AfterReceiveReply as the correlation state.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace WcfServiceLibrary
{
    public class CookieBehavior : IEndpointBehavior
    {
        private CookieContainer cookies;

        public CookieBehavior(CookieContainer cookies)
        {
            this.cookies = cookies;
        }
        public void AddBindingParameters(ServiceEndpoint serviceEndpoint, BindingParameterCollection bindingParameters) { }
        /// <summary>
        /// Only the client side gets the inspector and the other behavior methods do nothing, so on
        /// a service endpoint this behavior has no effect.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint serviceEndpoint, ClientRuntime behavior)
        {
            behavior.MessageInspectors.Add(new CookieMessageInspector(cookies));
        }
        public void ApplyDispatchBehavior(ServiceEndpoint serviceEndpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint serviceEndpoint) { }
    }

    public class CookieMessageInspector : IClientMessageInspector
    {
        private CookieContainer cookies;

        public CookieMessageInspector(CookieContainer cookies)
        {
            this.cookies = cookies;
        }
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            object httpResponse;
            // Replies without HTTP response properties leave the container unchanged.
            if (reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out httpResponse))
            {
                var httpResponseMessage = httpResponse as HttpResponseMessageProperty;
                if (!string.IsNullOrEmpty(httpResponseMessage.Headers["Set-Cookie"]))
                    cookies.SetCookies((Uri)correlationState, httpResponseMessage.Headers["Set-Cookie"]);
            }
        }
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            object httpRequest;

            if (request.Properties.TryGetValue(
                HttpRequestMessageProperty.Name, out httpRequest))
            {
                var httpRequestMessage = httpRequest as HttpRequestMessageProperty;

                SetRequestCookies(channel, httpRequestMessage);
            }
            else
            {
                // When the request carries no HTTP property yet, a new one is added so the Cookie
                // header is still sent.
                HttpRequestMessageProperty httpRequestMessage = new HttpRequestMessageProperty();
                SetRequestCookies(channel, httpRequestMessage);
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestMessage);
            }

            // This Uri comes back as correlationState in AfterReceiveReply, where the cast to Uri
            // relies on it.
            return channel.RemoteAddress.Uri;
        }

        private void SetRequestCookies(IClientChannel channel, HttpRequestMessageProperty httpRequestMessage)
        {
            httpRequestMessage.Headers["Cookie"] = cookies.GetCookieHeader(channel.RemoteAddress.Uri);
        }
    }
}
