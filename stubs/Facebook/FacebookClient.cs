// Stand-in for the Facebook SDK, written from its callers (FacebookService): a Graph API client
// over HTTP. The Graph address comes from the appSetting "Facebook.GraphUrl"
// (default http://localhost:82/graph/); replies are read as dynamic (see JsonObject).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Facebook
{
    public class FacebookClient
    {
        static readonly HttpClient http = new HttpClient();
        readonly string accessToken;

        public FacebookClient(string accessToken)
        {
            this.accessToken = accessToken;
        }

        public object Get(string path)
        {
            return Send(HttpMethod.Get, path, null);
        }

        /// <summary>
        /// The members of parameters are the form fields; a FacebookMediaStream member makes the
        /// request multipart, with the stream as a file part.
        /// </summary>
        public object Post(string path, object parameters)
        {
            var fields = new List<KeyValuePair<string, object>>();
            if (parameters != null)
                foreach (var p in parameters.GetType().GetProperties())
                    fields.Add(new KeyValuePair<string, object>(p.Name, p.GetValue(parameters)));
            HttpContent content;
            if (fields.Exists(a => a.Value is FacebookMediaStream))
            {
                var multipart = new MultipartFormDataContent();
                foreach (var f in fields)
                {
                    var media = f.Value as FacebookMediaStream;
                    if (media == null)
                        multipart.Add(new StringContent(Convert.ToString(f.Value)), f.Key);
                    else
                    {
                        var part = new StreamContent(media.GetValue());
                        part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(media.ContentType);
                        multipart.Add(part, f.Key, media.FileName);
                    }
                }
                content = multipart;
            }
            else
                content = new FormUrlEncodedContent(fields.ConvertAll(a => new KeyValuePair<string, string>(a.Key, Convert.ToString(a.Value))));
            return Send(HttpMethod.Post, path, content);
        }

        public object Delete(string path)
        {
            return Send(HttpMethod.Delete, path, null);
        }

        /// <summary>
        /// A path is relative to the Graph address ("/me", "me/albums?..."), or a whole URL such as
        /// a paging "next". The access token is added unless the URL has one.
        /// </summary>
        object Send(HttpMethod method, string path, HttpContent content)
        {
            var url = Uri.IsWellFormedUriString(path, UriKind.Absolute) ? path
                : (ConfigurationManager.AppSettings["Facebook.GraphUrl"] ?? "http://localhost:82/graph/").TrimEnd('/') + "/" + path.TrimStart('/');
            if (accessToken != null && url.IndexOf("access_token=", StringComparison.Ordinal) < 0)
                url += (url.Contains("?") ? "&" : "?") + "access_token=" + Uri.EscapeDataString(accessToken);

            using (var response = http.SendAsync(new HttpRequestMessage(method, url) { Content = content }).Result)
            {
                var text = response.Content.ReadAsStringAsync().Result;
                JToken json;
                try { json = string.IsNullOrWhiteSpace(text) ? null : JToken.ReadFrom(new JsonTextReader(new System.IO.StringReader(text)) { DateParseHandling = DateParseHandling.None }); }
                catch (JsonReaderException)
                {
                    if (response.IsSuccessStatusCode) throw;
                    throw new HttpRequestException(string.Format("{0} {1}: {2}", (int)response.StatusCode, response.ReasonPhrase, url));
                }
                var error = (json as JObject)?["error"] as JObject;
                if (error != null && (string)error["type"] == "OAuthException")
                    throw new FacebookOAuthException((string)error["message"]);
                return JsonObject.From(json);
            }
        }
    }
}
