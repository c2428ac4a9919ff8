using System;
using System.Web;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Action generates this exception, when user must receive error after
    /// full execution. Field response can be set at any time.
    /// </summary>
    public class ResponseException : Exception
    {
        public Response  Response { get; set; }

        public ResponseException(Response response)
        {
            this.Response = response;
        }
    }
}
