using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace WcfServiceLibrary
{
    public static class Helper
    {
        public static void Lock(object obj, Action action)
        {
            lock (obj)
                action();
        }

        /// <summary>
        /// The service items under the root; their ids are the first element of every other path.
        /// </summary>
        public static readonly Item[] Services = new Item[]
        {
            ServiceItem(WcfApiService.MiviriaId, "Miviria"),
            ServiceItem(WcfApiService.MobilePhotosId, "Mobile photos"),
            ServiceItem(WcfApiService.FacebookId, "Facebook"),
        };

        static Item ServiceItem(string id, string name)
        {
            return new Item
            {
                Id = id,
                DisplayName = name,
                Type = ItemType.Folder | ItemType.Service,
                AllowedOperations = new AllowedOperations { EnumFolders = true },
            };
        }

        /// <summary>
        /// Null for a path of one element or none, because the root is not kept in the Cache.
        /// </summary>
        public static string[] PathParent(this string[] path)
        {
            if (path == null || path.Length <= 1)
                return null;
            return path.Take(path.Length - 1).ToArray();
        }

        /// <summary>
        /// True when root is the path itself or one of its ancestors; a null or empty root holds
        /// every path.
        /// </summary>
        public static bool PathContains(string[] path, string[] root)
        {
            if (root == null || root.Length == 0)
                return true;
            if (path == null || path.Length < root.Length)
                return false;
            return PathCompare(path.Take(root.Length).ToArray(), root);
        }

        public static string[] PathAdd(this string[] path, params object[] ids)
        {
            return (path ?? new string[0]).Concat(ids.Select(a => Convert.ToString(a))).ToArray();
        }

        public static bool PathCompare(string[] a, string[] b)
        {
            return (a ?? new string[0]).SequenceEqual(b ?? new string[0]);
        }

        public static string[] PathBuild(params object[] ids)
        {
            return PathAdd(null, ids);
        }

        public static string[] PathInsert(this string[] path, string value, int index)
        {
            var list = new List<string>(path ?? new string[0]);
            list.Insert(index, value);
            return list.ToArray();
        }

        /// <summary>
        /// Reads the whole reply of an HTTP GET into memory, so the result can seek and report its
        /// length.
        /// </summary>
        public static Stream OpenStreamUrl(string url, string cookie = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            if (!string.IsNullOrEmpty(cookie))
                request.Headers[HttpRequestHeader.Cookie] = cookie;
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                var result = new MemoryStream();
                stream.CopyTo(result);
                result.Position = 0;
                return result;
            }
        }

        public static int UploadPartSize = 1024 * 1024;

        /// <summary>
        /// Sends the stream in parts, several at once, each as a POST to url with "&amp;offset=" (the
        /// part's place in the file) and "&amp;size=" (the whole length). Every reply body goes to
        /// callback; the first non-null result is returned. An exception from a part or from the
        /// callback is thrown as it is.
        /// </summary>
        public static object UploadOffsetParallel(string url, CookieContainer cookies, Stream stream, Func<byte[], object> callback)
        {
            var parts = new List<KeyValuePair<long, byte[]>>();
            long size = 0;
            do
            {
                var buffer = new byte[UploadPartSize];
                int len = 0, read;
                while (len < buffer.Length && (read = stream.Read(buffer, len, buffer.Length - len)) > 0)
                    len += read;
                if (len < buffer.Length)
                    Array.Resize(ref buffer, len);
                if (len > 0 || parts.Count == 0)
                    parts.Add(new KeyValuePair<long, byte[]>(size, buffer));
                size += len;
                if (len < UploadPartSize)
                    break;
            }
            while (true);

            object result = null;
            try
            {
                Parallel.ForEach(parts, new ParallelOptions { MaxDegreeOfParallelism = 4 }, part =>
                {
                    var request = (HttpWebRequest)WebRequest.Create(string.Format("{0}&offset={1}&size={2}", url, part.Key, size));
                    request.Method = "POST";
                    request.ContentType = "application/octet-stream";
                    request.CookieContainer = cookies;
                    request.ContentLength = part.Value.Length;
                    using (var body = request.GetRequestStream())
                        body.Write(part.Value, 0, part.Value.Length);
                    byte[] reply;
                    using (var response = request.GetResponse())
                    using (var replyStream = response.GetResponseStream())
                    {
                        var memory = new MemoryStream();
                        replyStream.CopyTo(memory);
                        reply = memory.ToArray();
                    }
                    var value = callback(reply);
                    if (value != null)
                        Interlocked.CompareExchange(ref result, value, null);
                });
            }
            catch (AggregateException error)
            {
                ExceptionDispatchInfo.Capture(error.InnerExceptions.First()).Throw();
            }
            return result;
        }
    }
}
