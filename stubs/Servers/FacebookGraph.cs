// Stand-in for the Facebook Graph API server, written from its callers (FacebookService through
// the Facebook SDK stand-in): users, albums and photos live in memory. An access token starting
// with "fb." is a user (the account stand-in gives such tokens), made on first use with the
// user_photos permission (declined for a token starting with "fb.declined"); any other token gets
// an OAuthException. Ids are JSON strings, "fields"
// picks the fields, edges page with limit/offset and paging.next. Image addresses (the images of a
// photo, picture with redirect=0) point at cdn/{id}?w=&h=, which needs no token: an uploaded photo
// scaled to that size, or a generated one-colour image for a user or an album with no photo.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers
{
    public static class FacebookGraph
    {
        const string Base = "http://localhost:82/graph/";

        /// <summary>A user (no parent), an album (a user's child) or a photo (an album's child, with its bytes).</summary>
        class Node
        {
            public string Id, Name;
            public Node Parent;
            public List<Node> Children = new List<Node>();
            public DateTime Created = DateTime.UtcNow, Updated = DateTime.UtcNow;
            public byte[] Bytes;
            public int Width, Height;
        }

        class GraphError : Exception
        {
            public string Type;
            public int Code;
            public GraphError(string type, int code, string message) : base(message) { Type = type; Code = code; }
        }

        static readonly Dictionary<string, Node> nodes = new Dictionary<string, Node>(), users = new Dictionary<string, Node>();
        static long lastId = 100000000000000;

        public static void Start()
        {
            var listener = new HttpListener();
            // Mono's WCF listens on every address of the port, so this prefix must too to share it.
            listener.Prefixes.Add(Base.Replace("localhost", "*"));
            listener.Start();
            new Thread(() => { while (true) { var c = listener.GetContext(); Task.Run(() => Serve(c)); } }) { IsBackground = true }.Start();
            Console.WriteLine("Facebook Graph: {0}", Base);
        }

        static void Serve(HttpListenerContext c)
        {
            object reply;
            try { lock (nodes) reply = Reply(c.Request); }
            catch (Exception e)
            {
                var g = e as GraphError ?? new GraphError("GraphMethodException", 1, e.Message);
                c.Response.StatusCode = g.Code == 1 ? 500 : 400;
                reply = new { error = new { message = g.Message, type = g.Type, code = g.Code } };
            }
            var bytes = reply as byte[] ?? Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            c.Response.ContentType = reply is byte[] ? "image/jpeg" : "application/json";
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }

        static Node Add(Node parent, string name)
        {
            var node = new Node { Id = (++lastId).ToString(), Parent = parent, Name = name };
            nodes[node.Id] = node;
            if (parent != null)
            {
                parent.Children.Add(node);
                parent.Updated = node.Created;
            }
            return node;
        }

        static object Reply(HttpListenerRequest request)
        {
            var q = request.QueryString;
            var path = request.Url.AbsolutePath.Substring(new Uri(Base).AbsolutePath.Length).Trim('/');
            var segs = path.Split('/');
            Node node;
            if (segs.Length == 2 && segs[0] == "cdn" && nodes.TryGetValue(segs[1], out node))
                return Jpeg(node, int.Parse(q["w"]), int.Parse(q["h"]));

            var token = q["access_token"];
            if (token == null || !token.StartsWith("fb."))
                throw new GraphError("OAuthException", 190, "Invalid OAuth access token.");
            Node me;
            if (!users.TryGetValue(token, out me))
            {
                users[token] = me = Add(null, null);
                me.Name = "User " + me.Id;
            }
            if (segs[0] == "me") node = me;
            else if (!nodes.TryGetValue(segs[0], out node))
                throw new GraphError("GraphMethodException", 100, string.Format("Object with ID '{0}' does not exist", segs[0]));

            // Reads of any node need only a token that starts with fb., and the stub applies no
            // privacy setting and ignores a declined user_photos; the Graph API hides other users'
            // private items and a user's photos without that permission. Here own only gates
            // delete, upload, can_upload and can_delete.
            bool isUser = node.Parent == null, isAlbum = !isUser && node.Parent.Parent == null, own = node == me || node.Parent == me || node.Parent?.Parent == me;
            switch (request.HttpMethod + " " + (segs.Length == 1 ? "" : segs.Length == 2 ? segs[1] : "/"))
            {
                case "GET ":
                    return Json(node, own, q["fields"]);
                case "DELETE ":
                    if (isUser || isAlbum || !own) throw new GraphError("OAuthException", 200, "(#200) Permissions error");
                    nodes.Remove(node.Id);
                    node.Parent.Children.Remove(node);
                    node.Parent.Updated = DateTime.UtcNow;
                    return new { success = true };
                case "GET permissions":
                    if (!isUser) break;
                    // The stub always lists these two permissions; the Graph API lists the
                    // permissions that user actually granted or declined.
                    return new { data = new[] { "public_profile", "user_photos" }.Select(a => new { permission = a, status = a == "user_photos" && token.StartsWith("fb.declined") ? "declined" : "granted" }) };
                case "GET albums":
                case "GET photos":
                    if (segs[1] == "albums" ? !isUser : !isAlbum) break;
                    int limit, offset;
                    if (!int.TryParse(q["limit"], out limit)) limit = 25;
                    int.TryParse(q["offset"], out offset);
                    var page = new JObject { ["data"] = new JArray(node.Children.Skip(offset).Take(limit).Select(a => Json(a, own, q["fields"]))) };
                    if (offset + limit < node.Children.Count)
                        page["paging"] = new JObject { ["next"] = Base + path + "?" + string.Join("&", q.AllKeys.Where(a => a != "offset").Select(a => a + "=" + Uri.EscapeDataString(q[a]))) + "&offset=" + (offset + limit) };
                    return page;
                case "POST albums":
                case "POST photos":
                    if (segs[1] == "albums" ? node != me : !isAlbum || !own) throw new GraphError("OAuthException", 200, "(#200) Permissions error");
                    var form = Form(request);
                    object name, source;
                    if (segs[1] == "albums")
                    {
                        if (!form.TryGetValue("name", out name) || string.IsNullOrWhiteSpace((string)name)) throw new GraphError("GraphMethodException", 100, "(#100) Album name is required");
                        return new { id = Add(me, (string)name).Id };
                    }
                    form.TryGetValue("source", out source);
                    Image image;
                    try { image = Image.FromStream(new MemoryStream((byte[])source)); }
                    catch (Exception) { throw new GraphError("GraphMethodException", 324, "(#324) Missing or invalid image file"); }
                    using (image)
                    {
                        var photo = Add(node, null);
                        photo.Bytes = (byte[])source;
                        photo.Width = image.Width;
                        photo.Height = image.Height;
                        return new { id = photo.Id };
                    }
                case "GET picture":
                    var size = q["type"] == "large" ? 200 : q["type"] == "album" ? 180 : q["type"] == "normal" ? 100 : 50;
                    var src = isAlbum ? node.Children.FirstOrDefault() ?? node : node;
                    int w = q["width"] != null ? int.Parse(q["width"]) : size, h = q["height"] != null ? int.Parse(q["height"]) : size;
                    if (src.Bytes != null)
                    {
                        var scale = Math.Min((double)w / src.Width, (double)h / src.Height);
                        w = Math.Max(1, (int)(src.Width * scale));
                        h = Math.Max(1, (int)(src.Height * scale));
                    }
                    // Without redirect=0 the stub sends the JPEG bytes straight in this reply,
                    // while the Graph API answers with an HTTP redirect to the image address.
                    if (q["redirect"] != "0" && q["redirect"] != "false") return Jpeg(src, w, h);
                    return new { data = new { url = Cdn(src, w, h), width = w, height = h, is_silhouette = src.Bytes == null } };
            }
            throw new GraphError("GraphMethodException", 100, string.Format("Unsupported {0} request: {1}", request.HttpMethod, path));
        }

        static string Cdn(Node node, int w, int h)
        {
            return string.Format("{0}cdn/{1}?w={2}&h={3}", Base, node.Id, w, h);
        }

        static string Time(DateTime time)
        {
            return time.ToString("yyyy-MM-ddTHH:mm:ss") + "+0000";
        }

        /// <summary>The node's fields; with fields given, only those (names before a nested {...}) and id.</summary>
        static JObject Json(Node n, bool own, string fields)
        {
            var o = JObject.FromObject(new { id = n.Id, link = Base + n.Id, created_time = Time(n.Created), updated_time = Time(n.Updated) });
            if (n.Parent == null)
            {
                o["name"] = n.Name;
                o["albums"] = JObject.FromObject(new { data = n.Children.Select(a => new { id = a.Id }) });
            }
            else if (n.Bytes == null)
                o.Merge(JObject.FromObject(new { name = n.Name, count = n.Children.Count, can_upload = own, privacy = "everyone" }));
            else
            {
                // The original size, then smaller renditions (longest side 960, 720, 480, 130).
                var sizes = new[] { Math.Max(n.Width, n.Height), 960, 720, 480, 130 }.Where((a, i) => i == 0 || a < Math.Max(n.Width, n.Height));
                var images = sizes.Select(a => new { w = Math.Max(1, n.Width * a / Math.Max(n.Width, n.Height)), h = Math.Max(1, n.Height * a / Math.Max(n.Width, n.Height)) });
                o.Merge(JObject.FromObject(new { width = n.Width, height = n.Height, can_delete = own,
                    images = images.Select(a => new { width = a.w, height = a.h, source = Cdn(n, a.w, a.h) }) }));
            }
            if (fields != null)
            {
                var names = Regex.Replace(fields, @"\{[^}]*\}", "").Split(',');
                foreach (var p in o.Properties().ToList())
                    if (p.Name != "id" && !names.Contains(p.Name)) p.Remove();
            }
            return o;
        }

        /// <summary>The posted form: strings, and the bytes of file parts.</summary>
        static Dictionary<string, object> Form(HttpListenerRequest request)
        {
            var content = new StreamContent(request.InputStream);
            content.Headers.TryAddWithoutValidation("Content-Type", request.ContentType);
            var form = new Dictionary<string, object>();
            if (!content.IsMimeMultipartContent())
            {
                NameValueCollection fields = content.ReadAsFormDataAsync().Result;
                foreach (var key in fields.AllKeys) form[key] = fields[key];
            }
            else foreach (var part in content.ReadAsMultipartAsync().Result.Contents)
                form[part.Headers.ContentDisposition.Name.Trim('"')] = part.Headers.ContentDisposition.FileName != null
                    ? (object)part.ReadAsByteArrayAsync().Result : part.ReadAsStringAsync().Result;
            return form;
        }

        /// <summary>The node's image at w x h: a photo's own bytes at its size, else scaled or generated.</summary>
        static byte[] Jpeg(Node node, int w, int h)
        {
            if (node.Bytes != null && w == node.Width && h == node.Height) return node.Bytes;
            using (var bitmap = new Bitmap(w, h))
            using (var stream = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bitmap))
                    if (node.Bytes == null) g.Clear(Color.FromArgb(255, Color.FromArgb(node.Id.GetHashCode())));
                    else using (var image = Image.FromStream(new MemoryStream(node.Bytes))) g.DrawImage(image, 0, 0, w, h);
                bitmap.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }
    }
}
