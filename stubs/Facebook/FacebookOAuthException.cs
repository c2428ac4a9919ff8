// Stand-in for the Facebook SDK, written from its callers: thrown when the Graph API replies with
// an OAuthException error (an invalid or expired token, a missing permission).
using System;

namespace Facebook
{
    public class FacebookOAuthException : Exception
    {
        public FacebookOAuthException(string message) : base(message) { }
    }
}
