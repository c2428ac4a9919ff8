// Stand-in for the remote Miviria "cloudconnector2" server, written from its callers (WcfServiceLibrary's MiviriaService,
// MobilePhotosService, Helper.UploadOffsetParallel): the in-memory store of accounts, tabs, albums,
// photos and mobile photos. All ids share one counter. kids[container] is a container's custom order:
// an account's tabs (key: the account id), its mobile photos (key: minus the account id), a tab's
// albums, an album's photos. sorting[container] is its sorting, "[key]" or "[key] [desc]"; with
// "[desc]" new items go to the beginning of the custom order.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using WcfServiceLibrary.Miviria2;

namespace Servers
{
    /// <summary>A failure, answered as Success = false with this Code.</summary>
    public class MiviriaFault : Exception
    {
        public string Code;
        public MiviriaFault(string code, string message = null) : base(message ?? code) { Code = code; }
    }

    public class MiviriaStore
    {
        public const string Url = "http://localhost:82/";
        public static readonly string[] Formats = { "jpg", "jpeg", "png", "gif", "bmp", "tif", "tiff", "mp4", "mov", "avi", "m4v", "3gp", "wmv" };
        static readonly char[] invalid = "\\/*?<>\"'|#&+%".ToCharArray();

        int next = 1;
        public readonly Dictionary<string, int> Tokens = new Dictionary<string, int>(), Sessions = new Dictionary<string, int>();
        public readonly Dictionary<int, Account> Accounts = new Dictionary<int, Account>();
        public readonly Dictionary<int, Tab> Tabs = new Dictionary<int, Tab>();
        public readonly Dictionary<int, Album> Albums = new Dictionary<int, Album>();
        public readonly Dictionary<int, Photo> Photos = new Dictionary<int, Photo>();
        public readonly Dictionary<string, byte[]> Data = new Dictionary<string, byte[]>(); // "id" or "id/alt stream name"
        readonly Dictionary<int, int> parent = new Dictionary<int, int>(), cover = new Dictionary<int, int>();
        readonly Dictionary<int, List<int>> kids = new Dictionary<int, List<int>>();
        readonly Dictionary<int, string> sorting = new Dictionary<int, string>();
        readonly Dictionary<string, KeyValuePair<byte[], long>> uploads = new Dictionary<string, KeyValuePair<byte[], long>>();

        #region Accounts and sessions
        /// <summary>The account of a token, made on first use. A token starting with "unlinked" has not
        /// activated the service: it gets an account only through the ZpsX/Create page.</summary>
        public Account AccountOf(string token, bool activate = false)
        {
            if (string.IsNullOrEmpty(token)) throw new MiviriaFault("E_MIVIRIA_LOGINFAILED", "No access token");
            int id;
            if (!Tokens.TryGetValue(token, out id))
            {
                if (token.StartsWith("unlinked") && !activate) throw new MiviriaFault("E_MIVIRIA_SERVICENOTACTIVATED", "The service is not activated");
                Tokens[token] = id = next++;
                Accounts[id] = new Account { ID = id, FullName = "Account " + id, Inserted = DateTime.UtcNow, Changed = DateTime.UtcNow };
                kids[id] = new List<int>();
                kids[-id] = new List<int>();
            }
            return Accounts[id];
        }

        public int Me(string session)
        {
            int id;
            if (session == null || !Sessions.TryGetValue(session, out id)) throw new MiviriaFault("E_MIVIRIA_NEEDLOGIN", "Login first");
            return id;
        }

        public Account Account(int me, int id)
        {
            if (id != me) throw new MiviriaFault("E_MIVIRIA_UNKNOWNACCOUNTID");
            return Accounts[id];
        }

        /// <summary>Loads lines "token TAB name TAB file" as the mobile photos of the token's account.</summary>
        public void LoadMobilePhotos(string file)
        {
            foreach (var line in File.ReadAllLines(file).Where(a => a.Trim() != "" && !a.StartsWith("#")))
            {
                var f = line.Split('\t');
                var path = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), f[2].Trim());
                var p = NewPhoto(-AccountOf(f[0].Trim(), true).ID, f[1].Trim(), File.ReadAllBytes(path), IsVideo(path));
                p.Timestamp = File.GetLastWriteTimeUtc(path);
                p.Placeholder = false;
            }
        }
        #endregion

        #region Tree
        int Owner(int id)
        {
            int p;
            while (parent.TryGetValue(id, out p)) id = p;
            return Math.Abs(id);
        }

        public T Find<T>(Dictionary<int, T> items, int me, int id, string code)
        {
            T item;
            if (!items.TryGetValue(id, out item) || Owner(id) != me) throw new MiviriaFault(code, "Unknown id " + id);
            return item;
        }

        dynamic Obj(int id)
        {
            if (Photos.ContainsKey(id)) return Photos[id];
            if (Albums.ContainsKey(id)) return Albums[id];
            if (Tabs.ContainsKey(id)) return Tabs[id];
            return Accounts[Math.Abs(id)];
        }

        /// <summary>Marks the item and every container above it as changed.</summary>
        void Touch(int id)
        {
            var now = DateTime.UtcNow;
            for (bool more = true; more; more = parent.TryGetValue(id, out id))
                Obj(id).Changed = now;
        }

        void Add(int container, int id)
        {
            parent[id] = container;
            if (Sorting(container).Contains("[desc]")) kids[container].Insert(0, id);
            else kids[container].Add(id);
            Touch(id);
        }

        public void Delete(int id)
        {
            List<int> list;
            if (kids.TryGetValue(id, out list))
                foreach (var kid in list.ToList()) Delete(kid);
            Touch(id);
            kids[parent[id]].Remove(id);
            foreach (var key in Data.Keys.Where(a => a == id.ToString() || a.StartsWith(id + "/")).ToList()) Data.Remove(key);
            parent.Remove(id); kids.Remove(id); Tabs.Remove(id); Albums.Remove(id); Photos.Remove(id);
        }

        /// <summary>The name made valid and unique among the container's items; a file keeps its extension.</summary>
        string Name(string name, int container, int self, bool file)
        {
            var n = new string((name ?? "").Where(c => !invalid.Contains(c)).ToArray()).Trim();
            if (n.Length > 50) n = n.Substring(0, 50).Trim();
            if (n == "") throw new MiviriaFault("E_MIVIRIA_INVALIDNAME", "The name is empty");
            var ext = file ? Path.GetExtension(n) : "";
            var stem = n.Substring(0, n.Length - ext.Length);
            var taken = kids[container].Where(a => a != self).Select(a => (string)Obj(a).Name).ToList();
            for (int i = 2; taken.Contains(n, StringComparer.OrdinalIgnoreCase); i++) n = stem + " (" + i + ")" + ext;
            return n;
        }

        public string Sorting(int container)
        {
            string s;
            return sorting.TryGetValue(container, out s) ? s : "[custom]";
        }

        IComparable SortValue(int id, string key)
        {
            if (key == "[name]") return ((string)Obj(id).Name).ToLower();
            if (Photos.ContainsKey(id)) return key == "[created]" ? Photos[id].Timestamp ?? Photos[id].Inserted : Photos[id].Inserted;
            if (key == "[updated]") return Albums[id].Changed ?? Albums[id].Inserted;
            if (key == "[firstdate]") return kids[id].Select(a => Photos[a].Timestamp ?? Photos[a].Inserted).DefaultIfEmpty(DateTime.MaxValue).Min();
            return Albums[id].Inserted;
        }

        /// <summary>The container's items in its sorting order.</summary>
        public IEnumerable<int> Children(int container)
        {
            var s = Sorting(container);
            var key = s.Split(' ')[0];
            if (key == "[custom]") return kids[container].ToList();
            var list = kids[container].OrderBy(a => SortValue(a, key)).ToList();
            if (s.Contains("[desc]")) list.Reverse();
            return list;
        }

        public void SortByKey(int container, string key, bool desc, params string[] keys)
        {
            key = (key ?? "").Trim().ToLower();
            if (key == "custom") key = "[custom]";
            if (key != "[custom]" && !keys.Contains(key)) throw new MiviriaFault("E_MIVIRIA_INVALIDSORTKEY", "Unknown sort key " + key);
            sorting[container] = key + (desc ? " [desc]" : "");
            Touch(container);
        }

        /// <summary>The listed items first, in the given order, then the others as they were.</summary>
        public void SortCustom(int container, int[] ids, bool desc)
        {
            var list = kids[container];
            var order = (ids ?? new int[0]).Where(list.Contains).Distinct().ToList();
            kids[container] = order.Concat(list.Except(order)).ToList();
            sorting[container] = "[custom]" + (desc ? " [desc]" : "");
            Touch(container);
        }

        /// <summary>The listed photos take the places they hold in the album, in the given order.</summary>
        public void FixOrder(int album, int[] ids)
        {
            var list = kids[album];
            var order = (ids ?? new int[0]).Where(list.Contains).Distinct().ToList();
            var places = Enumerable.Range(0, list.Count).Where(i => order.Contains(list[i])).ToList();
            for (int i = 0; i < places.Count; i++) list[places[i]] = order[i];
            Touch(album);
        }
        #endregion

        #region Items
        public Tab Tab(int id)
        {
            Tabs[id].Sorting = Sorting(id);
            return Tabs[id];
        }

        public Album Album(int id)
        {
            var a = Albums[id];
            a.Sorting = Sorting(id);
            a.Photos = kids[id].Count;
            a.Size = kids[id].Sum(p => Photos[p].Size);
            a.PhotoID = Cover(id);
            a.ImagePatternUrl = Url + "album/" + id + "?w={width}&h={height}";
            return a;
        }

        /// <summary>The chosen cover while it is in the album, else the first photo; null when empty.</summary>
        public int? Cover(int album)
        {
            int id;
            if (cover.TryGetValue(album, out id) && kids[album].Contains(id)) return id;
            return Children(album).Cast<int?>().FirstOrDefault();
        }

        public Tab CreateTab(int me, string name)
        {
            name = Name(name, me, 0, false);
            var id = next++;
            kids[id] = new List<int>();
            Tabs[id] = new Tab { ID = id, Name = name, Public = true };
            Add(me, id);
            return Tab(id);
        }

        public Album CreateAlbum(int tab, string name)
        {
            name = Name(name, tab, 0, false);
            var id = next++;
            kids[id] = new List<int>();
            Albums[id] = new Album { ID = id, TabID = tab, AccountID = Owner(tab), Name = name, Inserted = DateTime.UtcNow, Licence = new Licence { EnableDownload = true }, Type = AlbumType.Normal };
            Add(tab, id);
            return Album(id);
        }

        public static bool IsVideo(string name)
        {
            return new[] { ".mp4", ".mov", ".avi", ".m4v", ".3gp", ".wmv" }.Contains(Path.GetExtension(name).ToLower());
        }

        /// <summary>A new photo, a placeholder until it is developed.</summary>
        public Photo NewPhoto(int container, string name, byte[] data, bool video)
        {
            name = Name(name, container, 0, true);
            var id = next++;
            var p = Photos[id] = new Photo
            {
                ID = id, Name = name, MediaType = video ? Photo.Type.VIDEO : 1, Inserted = DateTime.UtcNow, Placeholder = true,
                OriginalImageUrl = Url + "photo/" + id + "?f=original", ImagePatternUrl = Url + "photo/" + id + "?w={width}&h={height}", AltStreams = new AltStream[0]
            };
            SetData(p, data);
            Add(container, id);
            return p;
        }

        void SetData(Photo p, byte[] data)
        {
            Data[p.ID.ToString()] = data;
            p.Size = data.Length;
            var size = Picture.SizeOf(data);
            p.Width = size.Width;
            p.Height = size.Height;
        }

        /// <summary>Collects the parts of an upload; the last one makes the photo, whose id it returns.</summary>
        public int Upload(int me, string session, int album, string name, long offset, long size, byte[] part)
        {
            KeyValuePair<byte[], long> u;
            if (!uploads.TryGetValue(session ?? "", out u)) u = new KeyValuePair<byte[], long>(new byte[size], 0);
            Array.Copy(part, 0, u.Key, offset, part.Length);
            uploads[session ?? ""] = u = new KeyValuePair<byte[], long>(u.Key, u.Value + part.Length);
            if (u.Value < size) return 0;
            uploads.Remove(session ?? "");
            Find(Albums, me, album, "E_MIVIRIA_UNKNOWNALBUMID");
            if (kids[album].Any(a => string.Equals(Photos[a].Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new MiviriaFault("E_MIVIRIA_OBJECTEXISTS", "A photo of this name exists");
            return NewPhoto(album, name, u.Key, IsVideo(name)).ID;
        }

        /// <summary>Turns the upload into a JPEG, keeping any other format as the alternate stream "Original.ext".</summary>
        public void Develop(int id)
        {
            var p = Photos[id];
            var data = Data[id.ToString()];
            if (p.MediaType != Photo.Type.VIDEO && !Picture.IsJpeg(data) && p.Width > 0)
            {
                var name = "Original" + Path.GetExtension(p.Name);
                Data[id + "/" + name] = data;
                p.AltStreams = p.AltStreams.Where(a => a.Name != name).Concat(new[] { new AltStream { Name = name, Size = data.Length, Url = Url + "photo/" + id + "?alt=" + Uri.EscapeDataString(name) } }).ToArray();
                SetData(p, Picture.Scale(data, 0, 0));
            }
            p.Placeholder = false;
            Touch(id);
        }

        public string Rename(int id, string name)
        {
            var o = Obj(id);
            o.Name = Name(name, parent[id], id, Photos.ContainsKey(id));
            Touch(id);
            return o.Name;
        }

        public void Hide(int tab, bool hide)
        {
            Tabs[tab].Public = !hide;
            Touch(tab);
        }

        public void SetCover(int photo)
        {
            if (!Albums.ContainsKey(parent[photo])) throw new MiviriaFault("E_MIVIRIA_OPERATIONNOTALLOWED", "Not in an album");
            cover[parent[photo]] = photo;
            Touch(parent[photo]);
        }

        public Id_Name Move(int id, int container)
        {
            var o = Obj(id);
            Touch(parent[id]);
            kids[parent[id]].Remove(id);
            o.Name = Name(o.Name, container, id, Photos.ContainsKey(id));
            Add(container, id);
            if (Albums.ContainsKey(id)) Albums[id].TabID = container;
            return new Id_Name { ID = id, Name = o.Name };
        }

        public Id_Name Copy(int id, int album)
        {
            var src = Photos[id];
            var p = NewPhoto(album, src.Name, Data[id.ToString()], src.MediaType == Photo.Type.VIDEO);
            p.Timestamp = src.Timestamp;
            p.Placeholder = src.Placeholder;
            p.AltStreams = src.AltStreams.Select(a => new AltStream { Name = a.Name, Size = a.Size, Url = a.Url.Replace("photo/" + id + "?", "photo/" + p.ID + "?") }).ToArray();
            foreach (var a in src.AltStreams) Data[p.ID + "/" + a.Name] = Data[id + "/" + a.Name];
            return new Id_Name { ID = p.ID, Name = p.Name };
        }

        public Video Video(int id)
        {
            var p = Photos[id];
            if (p.MediaType != Photo.Type.VIDEO) throw new MiviriaFault("E_MIVIRIA_OPERATIONNOTALLOWED", "Not a video");
            return new Video
            {
                Status = p.Placeholder ? WcfServiceLibrary.Miviria2.Video.State.InQueue : WcfServiceLibrary.Miviria2.Video.State.Ready,
                Streams = new[] { new VideoStream { Width = p.Width, Height = p.Height, Size = p.Size, Url = p.OriginalImageUrl } }
            };
        }
        #endregion
    }

    /// <summary>Image work done with System.Drawing.</summary>
    public static class Picture
    {
        public static bool IsJpeg(byte[] data)
        {
            return data.Length > 2 && data[0] == 0xFF && data[1] == 0xD8;
        }

        /// <summary>The pixel size, or 0 x 0 for what is not an image.</summary>
        public static Size SizeOf(byte[] data)
        {
            try
            {
                using (var image = Image.FromStream(new MemoryStream(data)))
                    return image.Size;
            }
            catch { return Size.Empty; }
        }

        /// <summary>A JPEG that fits in width x height (0: no bound), never larger than the image; a
        /// blank one of that size for what is not an image (a video, an empty album).</summary>
        public static byte[] Scale(byte[] data, int width, int height)
        {
            Image image = null;
            try { image = Image.FromStream(new MemoryStream(data ?? new byte[0])); }
            catch { }
            using (image)
            {
                var size = image == null ? new Size(Math.Max(width, 1), Math.Max(height, 1)) : image.Size;
                var f = Math.Min(1, Math.Min(width > 0 ? (double)width / size.Width : 1, height > 0 ? (double)height / size.Height : 1));
                using (var bitmap = new Bitmap(Math.Max(1, (int)(size.Width * f)), Math.Max(1, (int)(size.Height * f))))
                using (var g = Graphics.FromImage(bitmap))
                using (var result = new MemoryStream())
                {
                    g.Clear(Color.LightGray);
                    if (image != null) g.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
                    bitmap.Save(result, ImageFormat.Jpeg);
                    return result.ToArray();
                }
            }
        }
    }
}
