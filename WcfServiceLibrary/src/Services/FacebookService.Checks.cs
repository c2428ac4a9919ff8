/*
 * Checks and error mapping for the Facebook service: paths must target the connected account,
 * OAuth exceptions become an authorization request with the login URL, and Graph results with an
 * error field become UnknownError responses.
 */
using Facebook;
using System;
using System.Linq;

namespace WcfServiceLibrary.Services
{
    partial class FacebookService : IService
    {
        void Log(string text)
        {
            log.Write("Facebook", text);
        }

        public void CheckPath(string[] path)
        {
            // A non-root path is rejected unless its first segment equals accountId.
            if (!IsRoot(path) && path.First() != accountId)
            {
                throw new ResponseException(Response<object>.InvalidAccount);
            }
        }

        public Response OnError(Exception error, string[] path)
        {
            if (error is FacebookOAuthException)
            {
                Log(error.Message);
                return Response<object>.RequireAuthorization(loginUrl);
            }
            // Null means this handler does not map the exception.
            return null;
        }

        Response CheckResult(dynamic result)
        {
            if (result.error != null)
            {
                Log(result.error.message);
                return new Response
                {
                    Error = new Error
                    {
                        Code = ErrorCode.UnknownError,
                        Message = string.Format("code:{0} message:{1}", result.error.code, result.error.message)
                    }
                };
            }
            // Null means the result carried no error.
            return null;
        }
    }
}
