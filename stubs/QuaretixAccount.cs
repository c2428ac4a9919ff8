// Stand-in for the Quaretix account (sign-in) service, which is not rebuilt: written from the calls
// the services make. Every access token is an account; the answers are worked out from the token
// string alone, so they are the same on every run:
// - GetZAID: a 64-bit FNV-1a hash of the token.
// - GetFacebookAccessToken: "fb." + the token, or null for a token that starts with "unlinked"
//   (an account with no Facebook link, which makes the Facebook service ask to sign in).
// - GetMiviriaDC: the data-centre name, from the appSetting "QuaretixAccount.MiviriaDC", else "eu".
using System.Configuration;

namespace WcfServiceLibrary.Services
{
    public class QuaretixAccount
    {
        public ulong GetZAID(string token)
        {
            ulong hash = 14695981039346656037;
            foreach (var c in token ?? "")
                hash = (hash ^ c) * 1099511628211;
            return hash;
        }

        public string GetFacebookAccessToken(string token)
        {
            if (token == null || token.StartsWith("unlinked")) return null;
            return "fb." + token;
        }

        public string GetMiviriaDC(string token)
        {
            return ConfigurationManager.AppSettings["QuaretixAccount.MiviriaDC"] ?? "eu";
        }
    }
}
