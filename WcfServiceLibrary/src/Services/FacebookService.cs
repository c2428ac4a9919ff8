/*
 * Connects a caller to a Facebook account for photo browsing. The constructor resolves an internal
 * account ID and a Facebook token from the supplied access token and records the token per ID in a
 * static map shared by every instance. It then checks the token by reading the user's id and the
 * user_photos permission. Any failure is thrown as a ResponseException carrying an
 * authorization-required response that points at the login URL. IsValid later compares this
 * instance's token with the map entry, and the path helpers classify a path array by its depth.
 */
using Facebook;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace WcfServiceLibrary.Services
{
    partial class FacebookService : IService
    {
        private string zaToken;
        private string fbToken;
        private ulong zaid;
        private FacebookClient fb;
        OpenUrl loginUrl;
        Logger log;

        /// <summary>
        /// Read and written only inside Helper.Lock on this dictionary, because all instances share
        /// it; an entry is added here only when the ID has none yet.
        /// </summary>
        static Dictionary<ulong, string> LastToken = new Dictionary<ulong, string>();

        public string Culture { get; set; }

        public FacebookService(string accessToken, QuaretixAccount za, string culture, Logger log)
        {
            accountId = string.Empty;
            this.Culture = culture;
            this.log = log;
            this.zaToken = accessToken;
            // Every authorization-required response built by this class carries this same login
            // URL.
            this.loginUrl = new OpenUrl { Url = $"https://www.photoalbum.example/ZpsX/LoginToFacebook?token={accessToken}&culture={culture}", Width = 600, Height = 500 };
            // Without a supplied account helper, a default one is created so the ID and token
            // lookups below still run.
            if (za == null)
            {
                za = new QuaretixAccount();
            }
            zaid = za.GetZAID(accessToken);
            fbToken = za.GetFacebookAccessToken(accessToken);
            Helper.Lock(LastToken, () =>
            {
                // Ak bol ulozeny FB token pre dany QuaretixID a je rozny, 
                // je treba znovu inicializovat cache.
                // Ide o pouzivanie viacerych FB uctov v ramci jedneho QuaretixID.
                if (LastToken.ContainsKey(zaid))
                {
                    if (LastToken[zaid] != fbToken)
                    {
                        WcfApiService.Cache.Remove(null);
                    }
                }
                else
                {
                    LastToken.Add(zaid, fbToken);
                }
            });
            if (!string.IsNullOrEmpty(fbToken))
            {
                try
                {
                    fb = new FacebookClient(fbToken);

                    // Requesting only the id field tests the token and sets accountId in one call;
                    // a non-null CheckResult is an API error and is rethrown as a
                    // ResponseException.
                    dynamic result = fb.Get("/me?fields=id");
                    dynamic check = CheckResult(result);
                    if (check != null)
                    {
                        throw new ResponseException(check);
                    }
                    accountId = result.id;

                    if (!IsConnected("user_photos"))
                    {
                        Log("IsConnected(): FALSE");
                        throw new ResponseException(Response<object>.RequireAuthorization(loginUrl));
                    }
                }
                catch(FacebookOAuthException ex)
                {
                    Log(ex.Message);
                    throw new ResponseException(Response<object>.RequireAuthorization(loginUrl));
                }
            }
            else
            {
                Log("FB AccessToken is null");
                throw new ResponseException(Response<object>.RequireAuthorization(loginUrl));
            }
        }

        private string accountId;

        /// <summary>
        /// Returns true when the map has no entry for this ID, and false only when the stored token
        /// differs from this instance's token.
        /// </summary>
        public bool IsValid()
        {
            bool result = true;
            Helper.Lock(LastToken, () =>
            {
                if (LastToken.ContainsKey(zaid))
                {
                    if (LastToken[zaid] != fbToken)
                    {
                        // FB token vo FacebookService instancii nezodpoveda poslednemu FB tokenu
                        // vo FacebookService v LoginToken.
                        result = false;
                    }
                }
            });
            return result;
        }

        /// <summary>
        /// Example: null or an empty array is the root, {"a"} is an account, {"a","b"} is an album
        /// and {"a","b","c"} is a photo; four or more segments match none of these.
        /// </summary>
        private bool IsRoot(string[] path)
        {
            return ((path == null) || (path.Length == 0));
        }

        private bool IsAccount(string[] path)
        {
            return (!IsRoot(path) && (path.Length == 1));
        }

        private bool IsAlbum(string[] path)
        {
            return (!IsRoot(path) && (path.Length == 2));
        }

        private bool IsPhoto(string[] path)
        {
            return (!IsRoot(path) && (path.Length == 3));
        }

        /// <summary>
        /// Takes a comma- or space-separated list, so "user_photos, email" yields two names and
        /// both must be found. Two response shapes are tried in turn: the first treats data[0] as a
        /// dictionary keyed by permission name, the second counts entries whose permission is
        /// listed and whose status is "granted". Any exception, from the request or from either
        /// shape, falls through to false.
        /// </summary>
        private bool IsConnected(string permissions)
        {
            try
            {
                dynamic data = fb.Get("/me/permissions");
                if (data != null)
                {
                    string[] perms = permissions.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (data.data.Count > 0)
                    {
                        try
                        {
                            if (perms.Count(a => new List<string>(data.data[0].Keys).Contains(a)) == perms.Count())
                            {
                                return true;
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (((IEnumerable<dynamic>)data.data).Count(a => perms.Contains(a.permission as string) && a.status == "granted") == perms.Count())
                            {
                                return true;
                            }
                        }
                        catch 
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
