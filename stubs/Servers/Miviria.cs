// Stand-in for the remote Miviria "cloudconnector2" server, written from its callers (WcfServiceLibrary's MiviriaService,
// MobilePhotosService, Helper): starts the SOAP service (MiviriaApi) and answers the plain HTTP the
// services use on http://localhost:82/:
//   POST /Upload/AcceptCC?Session=&albumId=&name=&offset=&size=  a part of an upload: an empty reply, or
//        {"ID":id} for the part that completes the photo, or {"Error":..,"Code":..}
//   GET  /photo/ID?f=original    the photo's stream (a video's too: the video stream's address)
//   GET  /photo/ID?alt=NAME      an alternate stream
//   GET  /photo/ID?w=W&h=H, /album/ID?w=W&h=H   the photo or the album cover as a JPEG within W x H
//   GET  /ZpsX/Create?token=     activates the service for the token's account (the sign-in page)
// Images need the session cookie, or the zaToken the callers add to video addresses.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using WcfServiceLibrary.Miviria2;

namespace Servers
{
    public static class Miviria
    {
        public static readonly MiviriaStore Store = new MiviriaStore();

        public static void Start(string mobilePhotosFile)
        {
            if (mobilePhotosFile != null) Store.LoadMobilePhotos(mobilePhotosFile);
            var host = new ServiceHost(new MiviriaApi(Store));
            host.AddServiceEndpoint(typeof(IApiService3), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max }, MiviriaStore.Url + "services/zpsx/cloudconnector2.svc");
            host.Open();
            // "*" as the WCF host uses, so both share the port.
            var http = new HttpListener();
            http.Prefixes.Add("http://*:82/");
            http.Start();
            new Thread(() => { while (true) { var c = http.GetContext(); ThreadPool.QueueUserWorkItem(_ => Serve(c)); } }) { IsBackground = true }.Start();
        }

        public static string Cookie(string header, string name)
        {
            return (header ?? "").Split(';', ',').Select(a => a.Trim().Split(new[] { '=' }, 2)).Where(a => a[0] == name && a.Length == 2).Select(a => a[1]).FirstOrDefault();
        }

        static void Serve(HttpListenerContext c)
        {
            var q = c.Request.QueryString;
            var path = c.Request.Url.AbsolutePath.Trim('/').Split('/');
            try
            {
                var body = new MemoryStream();
                c.Request.InputStream.CopyTo(body);
                byte[] reply;
                lock (Store)
                {
                    Func<int> me = () => q["zaToken"] != null && Store.Tokens.ContainsKey(q["zaToken"]) ? Store.Tokens[q["zaToken"]] : Store.Me(Cookie(c.Request.Headers["Cookie"], "ZNRM_SID"));
                    if (path[0] == "Upload" && path.Length > 1 && path[1] == "AcceptCC")
                    {
                        c.Response.ContentType = "application/json";
                        try
                        {
                            var id = Store.Upload(me(), q["Session"], int.Parse(q["albumId"]), q["name"], long.Parse(q["offset"]), long.Parse(q["size"]), body.ToArray());
                            reply = Encoding.UTF8.GetBytes(id == 0 ? "" : "{\"ID\":" + id + "}");
                        }
                        catch (MiviriaFault e)
                        {
                            reply = Encoding.UTF8.GetBytes("{\"Error\":\"" + e.Message + "\",\"Code\":\"" + e.Code + "\"}");
                        }
                    }
                    else if (path[0] == "ZpsX" && path.Length > 1 && path[1] == "Create")
                    {
                        c.Response.ContentType = "text/html";
                        reply = Encoding.UTF8.GetBytes("<html><body>Account " + Store.AccountOf(q["token"], true).ID + " is active.</body></html>");
                    }
                    else if ((path[0] == "photo" || path[0] == "album") && path.Length == 2)
                    {
                        var id = int.Parse(path[1]);
                        c.Response.ContentType = "image/jpeg";
                        if (path[0] == "album")
                        {
                            var cover = Store.Album(Store.Find(Store.Albums, me(), id, "E_MIVIRIA_UNKNOWNALBUMID").ID).PhotoID;
                            reply = Picture.Scale(cover == null ? null : Store.Data[cover.ToString()], int.Parse(q["w"]), int.Parse(q["h"]));
                        }
                        else if (q["alt"] != null || q["f"] != null)
                        {
                            c.Response.ContentType = "application/octet-stream";
                            reply = Store.Data[Store.Find(Store.Photos, me(), id, "E_MIVIRIA_UNKNOWNPHOTOID").ID + (q["alt"] != null ? "/" + q["alt"] : "")];
                        }
                        else
                            reply = Picture.Scale(Store.Data[Store.Find(Store.Photos, me(), id, "E_MIVIRIA_UNKNOWNPHOTOID").ID.ToString()], int.Parse(q["w"]), int.Parse(q["h"]));
                    }
                    else
                        throw new MiviriaFault("E_MIVIRIA_UNKNOWNID", "Not found");
                }
                c.Response.OutputStream.Write(reply, 0, reply.Length);
            }
            catch (Exception e)
            {
                if (!(e is MiviriaFault)) Console.WriteLine(e);
                c.Response.StatusCode = e is MiviriaFault && ((MiviriaFault)e).Code == "E_MIVIRIA_NEEDLOGIN" ? 403 : e is MiviriaFault || e is System.Collections.Generic.KeyNotFoundException ? 404 : 400;
            }
            finally { c.Response.Close(); }
        }
    }
}
