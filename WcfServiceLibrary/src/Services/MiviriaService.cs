/*
 * Exposes a remote photo gallery's SOAP API as a tree of Items for the IService interface. A
 * path's length picks the level: empty or null is the root, then account, tab, album and photo,
 * with the last segment being the numeric id sent to the API. The constructor builds the SOAP
 * client, reuses or captures a process-wide cookie around the first login, and registers the
 * account with the static ChangesChecker poller. Most operations check the path, call the API, map
 * failures through CheckResult and convert the returned objects with the ToItem overloads. Uploads
 * go over plain HTTP; inside a transaction their new ids are collected and developed on Commit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Collections;
using System.Net;
using System.Threading;

namespace WcfServiceLibrary.Services
{
    using WcfServiceLibrary.Resources;
    using Newtonsoft.Json.Linq;

    class MiviriaService : IService
    {
        /// <summary>
        /// Process-wide cache shared by every instance; it stays null until an API call succeeds,
        /// so a failed fetch is retried on the next access.
        /// </summary>
        public static string[] supportedFormats = null;
        /// <summary>
        /// Lazily fills the static cache by prefixing each server format with a dot, e.g. "jpg"
        /// becomes ".jpg". If the call fails, null is returned and albums advertise no formats.
        /// </summary>
        public string[] SupportedFormats
        {
            get
            {
                if (supportedFormats == null)
                {
                    var res = api.SupportedFormats();
                    if (res.Success)
                    {
                        supportedFormats = res.Result.Select(a => "." + a).ToArray();
                    }
                }
                return supportedFormats;
            }
        }

        public static BasicHttpBinding GetBinding(string url)
        {
            var binding = new BasicHttpBinding
            {
                SendTimeout = TimeSpan.FromMinutes(2),
                ReceiveTimeout = TimeSpan.FromMinutes(2),
                MaxReceivedMessageSize = Int32.MaxValue,
                AllowCookies = false
            };
            if (url.StartsWith("https://")) binding.Security.Mode = BasicHttpSecurityMode.Transport;
            return binding;
        }

        /// <summary>
        /// Cached only on the normal path; the offline and develop URLs are recomputed on every
        /// read.
        /// </summary>
        string serverUrl;
        /// <summary>
        /// Reads develop and accessToken, so both must be set before the first access; the
        /// constructor assigns them before it builds ApiUrl.
        /// </summary>
        public string ServerUrl
        {
            get
            {
                if (serverUrl == null)
                {
                    if (WcfServiceLibrary.WcfApiService.OfflineMode) return "http://localhost:82";
                    if (develop) return "http://www.dev-gallery.example";
                    // The subdomain comes from QuaretixAccount for the current access token, and
                    // the result is kept so later reads skip the lookup.
                    serverUrl = string.Format("https://{0}.miviria.com", QuaretixAccount.GetMiviriaDC(accessToken));
                    return serverUrl;
                }
                return serverUrl;
            }
        }

        public string ApiUrl
        {
            get { return ServerUrl + "/services/zpsx/cloudconnector2.svc"; }
        }

        int accountId;
        string accessToken;
        /// <summary>
        /// One container per instance, shared by the SOAP client through CookieBehavior, by
        /// uploads, by stream downloads and by this account's ChangesChecker entry.
        /// </summary>
        CookieContainer cookies = new CookieContainer();
        /// <summary>
        /// Filled by the replaced message encoder and appended to error details in OnError.
        /// </summary>
        WcfServiceLibrary.SoapBinding.Logs soapLogs = new SoapBinding.Logs();
        Miviria2.ApiService3Client api;

        /// <summary>
        /// Materializes an id sequence into the int[] that the API's bulk methods take.
        /// </summary>
        public static int[] ToArray(IEnumerable<int> values)
        {
            return values.ToArray();
        }

        QuaretixAccount QuaretixAccount;

        public string Culture { get; set; }

        bool develop;
        /// <summary>
        /// The order of steps matters. Fields are set first because ApiUrl depends on them. The
        /// client is then created with the cookie behavior and logging encoder, and the login runs
        /// inside CookieInit so the shared cookie is captured afterwards. A failed login surfaces
        /// as ResponseException. API errors pass through CheckResult, and any other exception is
        /// wrapped by OnError with the SOAP log.
        /// </summary>
        public MiviriaService(string accessToken, QuaretixAccount za, string culture, Logger log, bool develop)
        {
            this.develop = develop;
            this.QuaretixAccount = za;
            Culture = culture;
            this.accessToken = accessToken;
            api = new Miviria2.ApiService3Client(GetBinding(ApiUrl), new EndpointAddress(ApiUrl));
            api.Endpoint.EndpointBehaviors.Add(new CookieBehavior(cookies));
            SoapBinding.Helper.ReplaceMessageEncoding(api, soapLogs);

            CookieInit(ApiUrl, cookies, log,
                () =>
                {
                    try
                    {
                        log.Write("Login to Miviria...");
                        var res = api.Login(accessToken, culture);
                        var resEx = CheckResult(res.Success, res.Code, res.Message);
                        if (resEx != null) throw new ResponseException(resEx);
                        // accountId is what CheckPath compares the first path segment against, and
                        // Enum uses it for the root and account levels.
                        accountId = res.Result.ID;
                        log.Write("Logged: " + accountId);
                        // Registers this login with the background poller; Add only bumps a
                        // counter when the same token is already registered, and OnClose undoes
                        // one registration.
                        ChangesChecker.Add(new ChangesChecker.Item
                        {
                            ServiceUrl = ApiUrl,
                            Token = accessToken,
                            Cookies = cookies,
                            AccountID = accountId,
                        });
                        // Start launches the shared polling thread once, on the first successful
                        // login.
                        ChangesChecker.Start();
                    }
                    catch (ResponseException) { throw; }
                    catch (Exception ex) { throw new ResponseException(this.OnError(ex, null)); }
                });
        }

        /// <summary>
        /// Aborts rather than closes the client, so finalization does not wait on the network.
        /// </summary>
        ~MiviriaService()
        {
            if (api != null) api.Abort();
        }

        /// <summary>
        /// A faulted WCF channel cannot carry further calls, so a false result means this instance
        /// can no longer reach the API.
        /// </summary>
        public bool IsValid()
        {
            return api.State != CommunicationState.Faulted;
        }
        #region Cookie Init
        /// <summary>
        /// Process-wide copy of the "ZNRM_HA_SRV" cookie, captured after the first login and then
        /// copied into every new instance's container.
        /// </summary>
        public static Cookie cookie_ZNRM_HA_SRV = null;
        static object cookie_Lock = new object();
        /// <summary>
        /// When the cookie is already known, it is added and the action runs without locking.
        /// Otherwise the method waits up to 10 seconds for the lock, so concurrent first logins
        /// line up. It then checks again, because another thread may have captured the cookie while
        /// this one waited. The action always runs, and the finally block captures the cookie and
        /// releases the lock.
        /// </summary>
        public static void CookieInit(string apiUrl, CookieContainer cookies, Logger log, Action action)
        {
            if (cookie_ZNRM_HA_SRV != null)
            {
                //Cookies from cookie_ZNRM_HA_SRV
                cookies.Add(cookie_ZNRM_HA_SRV);
            }
            else
            {
                // A timeout is only logged; execution still continues to the action without
                // holding the lock.
                if (!Monitor.TryEnter(cookie_Lock, 10000)) log.Write("!!! Lock Miviria:Login timeout !!!");
                // Second check after the wait. If another thread captured the cookie meanwhile, it
                // is reused and the lock is released early, since no capture is needed.
                if (cookie_ZNRM_HA_SRV != null)
                {
                    //Cookies from cookie_ZNRM_HA_SRV
                    cookies.Add(cookie_ZNRM_HA_SRV);

                    if (Monitor.IsEntered(cookie_Lock))
                        Monitor.Exit(cookie_Lock);
                }
            }

            try
            {
                action();
            }
            finally

            {
                try
                {
                    // Only the first successful capture is kept. Any exception from building the
                    // URI or reading the cookie is swallowed, so it can't hide an exception thrown
                    // by the action.
                    if (cookie_ZNRM_HA_SRV == null)
                        cookie_ZNRM_HA_SRV = cookies.GetCookies(new Uri(apiUrl))["ZNRM_HA_SRV"];
                }
                catch { }
                // IsEntered tests whether the current thread holds the lock, so Exit runs only
                // after a successful TryEnter that was not already released above.
                if (Monitor.IsEntered(cookie_Lock))
                    Monitor.Exit(cookie_Lock);
            }
        }
        #endregion

        /// <summary>
        /// The path levels are decided by segment count alone. For example, ["12","34","56"] is an
        /// album whose id is 56 under tab 34 of account 12.
        /// </summary>
        public static bool IsRoot(string[] path)
        {
            return path == null || path.Length == 0;
        }

        public static bool IsAccount(string[] path)
        {
            return !IsRoot(path) && path.Length == 1;
        }

        public static bool IsTab(string[] path)
        {
            return !IsRoot(path) && path.Length == 2;
        }

        public static bool IsAlbum(string[] path)
        {
            return !IsRoot(path) && path.Length == 3;
        }

        public static bool IsPhoto(string[] path)
        {
            return !IsRoot(path) && path.Length == 4;
        }

        /// <summary>
        /// Keeps names ending in .jpg or .jpeg, in any case, and appends ".jpg" to anything else:
        /// "a.png" becomes "a.png.jpg", while "b.JPEG" is unchanged.
        /// </summary>
        public static string FixPhotoName(string name)
        {
            var ext = Path.GetExtension(name).ToLower();
            if (ext == ".jpg" || ext == ".jpeg") return name;
            return name + ".jpg";
        }

        private bool IsVideo(Miviria2.Photo photo)
        {
            return photo.MediaType == Miviria2.Photo.Type.VIDEO;
        }

        /// <summary>
        /// Returns null instead of an empty array when the tab is public and has no password.
        /// </summary>
        private Icon[] ToIcons(Miviria2.Tab tab)
        {
            List<Icon> list = new List<Icon>();
            if (!tab.Public) list.Add(new Icon { Id = "resx:invisible", Tooltip = WcfServiceLibrary.Resources.Text.Z_Invisible });
            if (tab.IsPasswordProtected) list.Add(new Icon { Id = "resx:pwd", Tooltip = WcfServiceLibrary.Resources.Text.Z_Pwd });
            return list.Count > 0 ? list.ToArray() : null;
        }

        /// <summary>
        /// Flags albums with downloads disabled, a password or a nonzero watermark type; with no
        /// flags the result is null.
        /// </summary>
        private Icon[] ToIcons(Miviria2.Album album)
        {
            List<Icon> list = new List<Icon>();
            if (!album.Licence.EnableDownload) list.Add(new Icon { Id = "resx:disable_download", Tooltip = WcfServiceLibrary.Resources.Text.Z_DisableDownload });
            if (album.IsPasswordProtected) list.Add(new Icon { Id = "resx:pwd", Tooltip = WcfServiceLibrary.Resources.Text.Z_Pwd });
            if (album.WatermarkType != 0) list.Add(new Icon { Id = "resx:wtm", Tooltip = WcfServiceLibrary.Resources.Text.Z_Pwd });
            return list.Count > 0 ? list.ToArray() : null;
        }

        /// <summary>
        /// Parses the server's sorting text, e.g. "[name] [desc]" becomes key "[name]" with
        /// DescOrNewToBegin true. Any text containing "[custom]" becomes the custom key. When no
        /// known key matches, res is null and reading its DisplayName throws. That exception, and
        /// the one from a null sorting string, are caught and give custom sorting with
        /// DescOrNewToBegin false.
        /// </summary>
        public static SortKey ToSorting(string sorting, SortKey[] keys)
        {
            try
            {
                sorting = sorting.Trim().ToLower();
                if (sorting.Contains("[custom]")) return new SortKey { DescOrNewToBegin = sorting.Contains("[desc]"), Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom };
                // The first space-separated token is the key; RemoveEmptyEntries skips leading or
                // doubled spaces.
                var key = sorting.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).First();
                var res = keys.FirstOrDefault(a => a.Key == key);
                return new SortKey { DescOrNewToBegin = sorting.Contains("[desc]"), Key = key, DisplayName = res.DisplayName };
            }
            catch
            {
                return new SortKey { DescOrNewToBegin = false, Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom };
            }
        }

        /// <summary>
        /// Bracketed keys match the form ToSorting reads from the server; "custom" is the plain
        /// form that SortByKey rewrites to "[custom]".
        /// </summary>
        public static SortKey[] SortKeys_Photos = new SortKey[]{
                        new SortKey{ Key="[name]", DisplayName=Text.Z_SortKeys_Albums_Name , DescOrNewToBegin = true},
                        new SortKey{ Key="[created]", DisplayName=Text.Z_SortKeys_Albums_Created , DescOrNewToBegin = true},
                        new SortKey{ Key="[inserted]", DisplayName=Text.Z_SortKeys_Photos_Inserted , DescOrNewToBegin = true},
                        new SortKey{ Key="custom", DisplayName=Text.Z_SortKeys_Photos_Custom , DescOrNewToBegin = true}
            };

        public static SortKey[] SortKeys_Albums = new SortKey[]{
                        new SortKey{ Key="[name]", DisplayName=Text.Z_SortKeys_Albums_Name , DescOrNewToBegin = true},
                        new SortKey{ Key="[created]", DisplayName=Text.Z_SortKeys_Albums_Created , DescOrNewToBegin = true},
                        new SortKey{ Key="[updated]", DisplayName=Text.Z_SortKeys_Albums_Updated , DescOrNewToBegin = true},
                        new SortKey{ Key="[firstdate]", DisplayName=Text.Z_SortKeys_Albums_Firstdate , DescOrNewToBegin = true},
                        new SortKey{ Key="custom", DisplayName=Text.Z_SortKeys_Photos_Custom , DescOrNewToBegin = true}
            };

        public static SortKey[] SortKeys_Tabs = new SortKey[]{
                        new SortKey{ Key="custom", DisplayName=Text.Z_SortKeys_Photos_Custom, DescOrNewToBegin = true}
            };

        /// <summary>
        /// Account folders allow creating tabs and enumerating folders but not deletion or
        /// renaming. Version is the Changed ticks, or 0 when Changed is null, which is the same
        /// computation ChangesChecker compares against the cache.
        /// </summary>
        private Item ToItem(Miviria2.Account account)
        {
            #region Account
            Item item = new Item();
            item.Id = account.ID.ToString();
            item.DisplayName = account.FullName;
            item.PageUrl = account.PageUrl;
            item.Type = ItemType.Folder;
            item.Version = (ulong)(account.Changed ?? new DateTime()).Ticks;
            item.CreateTime = account.Inserted;
            item.ModifyTime = account.Changed;
            // Folder names are capped at 50 characters and may not contain the listed path,
            // wildcard, quote and URL-special characters; the same rule repeats for tabs, albums
            // and photos.
            item.AllowedOperations = new AllowedOperations
            {
                CreateFolder = new RenamingRule
                {
                    MaxLength = 50,
                    InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '\"', '\'', '|', '#', '&', '+', '%' }
                },
                EnumFiles = false,
                EnumFolders = true,
                Delete = false,
                GetImage = false,
                SortKeys = SortKeys_Tabs,
                UpdateStream = false
            };
            item.CustomOperations = null;
            item.Sorting = new SortKey { DescOrNewToBegin = true, Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom };
            return item;
            #endregion
        }

        /// <summary>
        /// Tabs allow creating albums, deletion and renaming. Their sorting comes from the server
        /// string matched against the album sort keys.
        /// </summary>
        private Item ToItem(Miviria2.Tab tab)
        {
            #region Tab
            Item item = new Item();
            item.Id = tab.ID.ToString();
            item.DisplayName = tab.Name;
            item.PageUrl = tab.PageUrl;
            item.Type = ItemType.Folder;
            item.Version = (ulong)(tab.Changed ?? new DateTime()).Ticks;
            item.CreateTime = null;
            item.ModifyTime = tab.Changed;
            item.AllowedOperations = new AllowedOperations
            {
                CreateFolder = new RenamingRule
                {
                    MaxLength = 50,
                    InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '\"', '\'', '|', '#', '&', '+', '%' }
                },
                EnumFiles = false,
                EnumFolders = true,
                Delete = true,
                GetImage = false,

                Rename = new RenamingRule
                {
                    Name = tab.Name,
                    MaxLength = 50,
                    InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '\"', '\'', '|', '#', '&', '+', '%' }
                },

                SortKeys = SortKeys_Albums,
                UpdateStream = false
            };
            // Each option opens a 500×500 page built from the server URL, culture, tab id and
            // access token. The "zps:check" icon marks the state that is on: a password-protected
            // tab, or a hidden tab offering ShowTab.
            item.CustomOperations = new CustomOperations[]{
                tab.IsPasswordProtected?(new CustomOperations{ Icon="zps:check", Name="TabPwd", DisplayName=Text.SetTabPwd, OpenUrl=new OpenUrl { Url= string.Format("{0}/ZpsX/TabPwd?culture={1}&tabId={2}&token={3}", ServerUrl, Culture, tab.ID, accessToken) , Width = 500, Height = 500} }):
                (new CustomOperations{ Name="TabPwd", DisplayName=Text.SetTabPwd, OpenUrl=new OpenUrl { Url= string.Format("{0}/ZpsX/TabPwd?culture={1}&tabId={2}&token={3}", ServerUrl, Culture, tab.ID, accessToken) , Width = 500, Height = 500} }),
                (!tab.Public ? new CustomOperations{ Icon="zps:check", Name="ShowTab", DisplayName=Text.ShowTab }: new CustomOperations{ Name="HideTab", DisplayName=Text.HideTab })
            };
            item.Icons = ToIcons(tab);

            item.Sorting = ToSorting(tab.Sorting, SortKeys_Albums);

            return item;
            #endregion
        }

        /// <summary>
        /// Albums list photos, accept uploads of the server-supported formats and report a fixed
        /// 700×535 JPEG preview size. Files holds the photo count, and Folders is 0 because albums
        /// contain no subfolders.
        /// </summary>
        private Item ToItem(Miviria2.Album album)
        {
            #region Album
            Item item = new Item();
            item.Id = album.ID.ToString();
            item.DisplayName = album.Name;
            item.PageUrl = album.PageUrl;
            item.Type = ItemType.Folder;
            item.Version = (ulong)(album.Changed ?? new DateTime()).Ticks;
            item.Files = album.Photos;
            item.Folders = 0;
            item.Size = album.Size;
            item.CreateTime = album.Inserted;
            item.ModifyTime = album.Changed;
            item.ImageInfo = new ImageInfo { Type = ImageType.JPEG, Width = 700, Height = 535 };
            item.AllowedOperations = new AllowedOperations()
            {
                CreateFile = new CreateFile
                {
                    MaxLength = 50,
                    InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '\"', '\'', '|', '#', '&', '+', '%' }
                },
                SupportedFormats = SupportedFormats,
                EnumFiles = true,
                EnumFolders = false,
                Delete = true,
                GetImage = true,
                Rename = new RenamingRule()
                {
                    Name = album.Name,
                    MaxLength = 50,
                    InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '\"', '\'', '|', '#', '&', '+', '%' }
                },
                SortKeys = SortKeys_Photos,
                UpdateStream = false
            };
            // Both options open 500×500 pages on the server; only the password option shows the
            // check icon, and only when the album is password protected.
            item.CustomOperations = new CustomOperations[]{
                album.IsPasswordProtected?new CustomOperations{ Icon="zps:check", Name="AlbumPwd", DisplayName=Text.SetAlbumPwd, OpenUrl=new OpenUrl { Url= string.Format("{0}/ZpsX/AlbumPwd?culture={1}&albumId={2}&token={3}", ServerUrl, Culture, album.ID, accessToken) , Width = 500, Height = 500} }:
                    new CustomOperations{ Name="AlbumPwd", DisplayName=Text.SetAlbumPwd, OpenUrl=new OpenUrl { Url= string.Format("{0}/ZpsX/AlbumPwd?culture={1}&albumId={2}&token={3}", ServerUrl, Culture, album.ID, accessToken) , Width = 500, Height = 500} },
                new CustomOperations{ Name="AlbumControls", DisplayName=Text.AlbumControls, OpenUrl=new OpenUrl { Url= string.Format("{0}/ZpsX/AlbumControls?culture={1}&albumId={2}&token={3}", ServerUrl, Culture, album.ID, accessToken) , Width = 500, Height = 500} },
            };
            item.Icons = ToIcons(album);

            item.Sorting = ToSorting(album.Sorting, SortKeys_Photos);

            return item;
            #endregion
        }

        /// <summary>
        /// Photos and videos are both files. Only non-video items allow replacing the stream, and
        /// only with .jpg or .jpeg.
        /// </summary>
        private Item ToItem(Miviria2.Photo photo)
        {
            #region Photo
            Item item = new Item();
            item.Id = photo.ID.ToString();
            item.DisplayName = photo.Name;
            item.PageUrl = photo.PageUrl;
            item.Type = ItemType.File;
            item.FileType = IsVideo(photo) ? FileType.Video : FileType.Bitmap;
            // Version takes the later of Timestamp and Changed in UTC ticks, with a missing value
            // counting as 0, so a change to either one raises the version.
            item.Version = (ulong)Math.Max((photo.Timestamp ?? new DateTime()).ToUniversalTime().Ticks, (photo.Changed ?? new DateTime()).ToUniversalTime().Ticks);
            item.Size = photo.Size;
            item.CreateTime = photo.Inserted;
            item.ModifyTime = photo.Changed;
            item.Placeholder = photo.Placeholder;
            item.ImageInfo = new ImageInfo { Type = ImageType.JPEG, Width = photo.Width, Height = photo.Height };
            item.AllowedOperations = new AllowedOperations()
            {
                EnumFiles = false,
                EnumFolders = false,
                Delete = true,
                GetImage = true,
                Rename = new RenamingRule()
                {
                    Name = photo.Name,
                    MaxLength = 50,
                    InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '\"', '\'', '|', '#', '&', '+', '%' }
                },
                SortKeys = null,
                UpdateStream = !IsVideo(photo),
                SupportedFormats = IsVideo(photo) ? null : new string[] { ".jpg", ".jpeg" },
                AltStreams = true
            };
            // An empty or missing list is reported as null, and only each stream's name and size
            // are copied.
            item.AltStreams = (photo.AltStreams == null || photo.AltStreams.Length == 0) ? null : photo.AltStreams.Select(stream => new AltStream { Name = stream.Name, Size = stream.Size }).ToArray();
            item.CustomOperations = new CustomOperations[]{
                new CustomOperations{  DisplayName=Text.UpdateAlbumCover, Name="UpdateAlbumCover" }
            };
            #endregion
            return item;
        }

        /// <summary>
        /// Returns null on success, otherwise a Response describing the failure. Error codes are
        /// matched by substring. A need-login code triggers a new login: success gives TryItAgain
        /// for the caller to retry, a second need-login becomes UnknownError, and any other login
        /// failure is mapped again through this method. Unknown codes become UnknownError carrying
        /// the server message.
        /// </summary>
        private Response CheckResult(bool success, string code, string message)
        {
            if (!success)
            {
                if (code.Contains("E_MIVIRIA_NEEDLOGIN"))
                {
                    var res = api.Login(accessToken, Culture);
                    if (res.Success) return Response<object>.TryItAgain;
                    if (res.Code.Contains("E_MIVIRIA_NEEDLOGIN")) return new Response { Error = new Error { Code = ErrorCode.UnknownError, Message = "Login return: E_MIVIRIA_NEEDLOGIN" } };
                    return CheckResult(res.Success, res.Code, res.Message);
                }
                else if (code.Contains("E_MIVIRIA_LOGINFAILED"))
                {
                    return Response<object>.AccountCredentialsInvalid;
                }
                else if (code.Contains("E_MIVIRIA_SERVICENOTACTIVATED"))
                {
                    // A service that isn't activated asks the client to open an 800×640 creation
                    // page built from the server URL, culture and token.
                    return Response<object>.RequireAuthorization(new OpenUrl
                    {
                        Url = string.Format("{0}/ZpsX/Create?culture={1}&token={2}",ServerUrl,Culture,accessToken),
                        Width = 800,
                        Height = 640
                    });
                }
                else if (code.Contains("E_MIVIRIA_UNKNOWNACCOUNTID"))
                {
                    return Response<object>.AccountNotFound;
                }
                else if (code.Contains("E_MIVIRIA_UNKNOWNID") ||
                        code.Contains("E_MIVIRIA_UNKNOWNALBUMID") ||
                        code.Contains("E_MIVIRIA_UNKNOWNPHOTOID") ||
                        code.Contains("E_MIVIRIA_UNKNOWNTABID")
                    )
                {
                    return Response<object>.NotFound;
                }
                else if (code.Contains("E_MIVIRIA_OPERATIONNOTALLOWED"))
                {
                    return Response<object>.NotAllowed;
                }
                else
                {
                    return new Response { Error = new Error { Code = ErrorCode.UnknownError, Message = message } };
                }
            }
            return null;
        }

        /// <summary>
        /// Every non-root path must start with the logged-in account id. A non-numeric first
        /// segment makes Convert.ToInt32 throw FormatException instead of returning InvalidAccount.
        /// </summary>
        public void CheckPath(string[] path)
        {
            if (!IsRoot(path) && Convert.ToInt32(path.First()) != accountId)
                throw new ResponseException(Response<object>.InvalidAccount);
        }

        /// <summary>
        /// Appends a 100-dash separator, the shared cookie value or "NULL", and the collected SOAP
        /// logs to the generic error info.
        /// </summary>
        public Response OnError(Exception error, string[] path)
        {
            Response<object> resp = Response<object>.UnknownError(error);
            resp.Error.Info += string.Format("\r\n\r\n{0}\r\ncookie_ZNRM_HA_SRV:{1}\r\nSOAP LOGS:\r\n{2}", new string('-', 100), cookie_ZNRM_HA_SRV == null ? "NULL" : cookie_ZNRM_HA_SRV.Value, soapLogs);
            return resp;
        }

        /// <summary>
        /// Picks the API getter by path depth and looks up the last segment. Root and paths deeper
        /// than four segments return NotAllowed.
        /// </summary>
        public Response<Item> Get(string[] path)
        {
            CheckPath(path);
            if (IsAccount(path))
            {
                var res = api.GetAccount(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                return new Response<Item> { Result = ToItem(res.Result) };
            }
            else if (IsTab(path))
            {
                var res = api.GetTab(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                return new Response<Item> { Result = ToItem(res.Result) };
            }
            else if (IsAlbum(path))
            {
                var res = api.GetAlbum(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                return new Response<Item> { Result = ToItem(res.Result) };
            }
            else if (IsPhoto(path))
            {
                var res = api.GetPhoto(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                return new Response<Item> { Result = ToItem(res.Result) };
            }
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Lists the children of a level, but only when the filter includes the child type: folders
        /// below root, account and tab, and files below an album. Otherwise the result is an empty
        /// array. The root lists just the logged-in account. Photo paths and deeper ones return
        /// NotAllowed.
        /// </summary>
        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);
            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var res = api.GetAccount(accountId);
                    var resEx = CheckResult(res.Success, res.Code, res.Message);
                    if (resEx != null) return resEx;

                    List<Item> list = new List<Item>();
                    list.Add(ToItem(res.Result));

                    return new Response<Item[]> { Result = list.ToArray() };
                }
                return new Response<Item[]> { Result = new Item[0] };
            }
            else if (IsAccount(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var res = api.GetTabs(accountId);
                    var resEx = CheckResult(res.Success, res.Code, res.Message);
                    if (resEx != null) return resEx;

                    List<Item> list = new List<Item>();
                    foreach (var item in res.Result)
                        list.Add(ToItem(item));

                    return new Response<Item[]> { Result = list.ToArray() };
                }
                return new Response<Item[]> { Result = new Item[0] };
            }
            else if (IsTab(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var res = api.GetAlbumsInTab(Convert.ToInt32(path.Last()));
                    var resEx = CheckResult(res.Success, res.Code, res.Message);
                    if (resEx != null) return resEx;

                    List<Item> list = new List<Item>();
                    foreach (var item in res.Result)
                        list.Add(ToItem(item));

                    return new Response<Item[]> { Result = list.ToArray() };
                }
                return new Response<Item[]> { Result = new Item[0] };
            }
            else if (IsAlbum(path))
            {
                if (filter.HasFlag(ItemType.File))
                {
                    var res = api.GetPhotos(Convert.ToInt32(path.Last()));
                    var resEx = CheckResult(res.Success, res.Code, res.Message);
                    if (resEx != null) return resEx;

                    List<Item> list = new List<Item>();
                    foreach (var item in res.Result)
                        list.Add(ToItem(item));

                    return new Response<Item[]> { Result = list.ToArray() };
                }
                return new Response<Item[]> { Result = new Item[0] };
            }

            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Account paths create a tab, and tab paths create an album in the tab named by the last
        /// segment. The created object is returned as an Item.
        /// </summary>
        public Response<Item> CreateFolder(string[] path, string name)
        {
            CheckPath(path);
            if (IsAccount(path))
            {
                var res = api.CreateTab(name);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                return new Response<Item> { Result = ToItem(res.Result) };
            }
            else if (IsTab(path))
            {
                var res = api.CreateAlbum(Convert.ToInt32(path.Last()), name);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                return new Response<Item> { Result = ToItem(res.Result) };
            }
            else return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Parses the upload endpoint's JSON reply and returns its ID as a string. A reply with an
        /// Error member throws AlreadyExist for the exists code and a user error otherwise. Those
        /// ResponseExceptions pass through, because only JsonReaderException is caught and
        /// rewrapped. A null or empty reply returns null, which CreateFile reports as UnknownError.
        /// </summary>
        public static object UploadOffset_Callback(byte[] response)
        {
            string text;
            dynamic json;
            if (response != null && response.Length > 0)
            {
                text = Encoding.UTF8.GetString(response);

                try
                {
                    json = Newtonsoft.Json.Linq.JObject.Parse(text);
                    if (json.Error != null)
                    {
                        if (json.Code != null && json.Code == "E_MIVIRIA_OBJECTEXISTS")
                            throw new ResponseException(Response<object>.AlreadyExist);
                        else
                            throw new ResponseException(Response.UserError(json.Error.ToString(), text));
                    }
                    return Convert.ToString(json.ID);
                }
                catch (Newtonsoft.Json.JsonReaderException ex)
                {
                    throw new ResponseException(Response<object>.UserError(ex.Message, text));
                }
            }
            return null;
        }

        /// <summary>
        /// Uploads through HTTP, not SOAP, with the instance cookies. Each call gets a fresh
        /// session value: a GUID without dashes, 32 hex characters. The album id comes from the
        /// last segment and the URL-escaped file name is added. The new photo is then read back
        /// with Get.
        /// </summary>
        public Response<Item> CreateFile(string[] path, string name, Stream stream)
        {
            CheckPath(path);
            if (IsAlbum(path))
            {
                var id = Helper.UploadOffsetParallel(
                    string.Format("{0}/Upload/AcceptCC?Session={1}&albumId={2}&name={3}", ServerUrl, Guid.NewGuid().ToString().Replace("-", ""), path.Last(), Uri.EscapeDataString(name)),
                    cookies,
                    stream,
                    UploadOffset_Callback
                ) as string;
                if (!string.IsNullOrEmpty(id))
                {
                    // Inside a transaction the new id is kept so Commit can call DevelopPhoto on
                    // it.
                    if (transList != null) transList.Add(Convert.ToInt32(id));
                    return this.Get(Helper.PathAdd(path, id));
                }
                else return Response<object>.UnknownError("UploadOffset() return null");
            }
            else return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Deletes by depth and returns OK only after the API reports success; account and root
        /// paths are NotAllowed.
        /// </summary>
        public Response Delete(string[] path)
        {
            CheckPath(path);
            if (IsTab(path))
            {
                var res = api.DeleteTab(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
            }
            else if (IsAlbum(path))
            {
                var res = api.DeleteAlbum(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
            }
            else if (IsPhoto(path))
            {
                var res = api.DeletePhoto(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
            }
            else
                return Response<object>.NotAllowed;
            return Response<object>.OK;
        }

        /// <summary>
        /// Any casing of "custom" becomes "[custom]", the bracketed form the server uses in its
        /// sorting strings. Only tabs, which sort albums, and albums, which sort photos, accept key
        /// sorting.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            if (key.ToLower() == "custom") key = "[custom]";
            if (IsTab(path))
            {
                var res = api.SortAlbumsByKey(Convert.ToInt32(path.Last()), key, descOrNewToBegin);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                else return Response<object>.OK;
            }
            else if (IsAlbum(path))
            {
                var res = api.SortPhotosByKey(Convert.ToInt32(path.Last()), key, descOrNewToBegin);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                else return Response<object>.OK;
            }
            else return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Reads the item first to get its current direction, and returns that Get error as is. The
        /// ids are then sent with the opposite of the stored DescOrNewToBegin flag. The path depth
        /// picks whether tabs, albums or photos are reordered.
        /// </summary>
        public Response SortCustom(string[] path, string[] id)
        {
            var itemResp = Get(path);
            if (itemResp.Error != null) return itemResp;
            var descOrNewToBeginInverted = !itemResp.Result.Sorting.DescOrNewToBegin;

            if (IsAccount(path))
            {
                // Only the account's ids are sent; the account path segment itself is not passed
                // to this call.
                var res = api.SortTabsCustom(ToArray(id.Select(a => Convert.ToInt32(a))), descOrNewToBeginInverted);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
            }
            else if (IsTab(path))
            {
                var res = api.SortAlbumsCustom(Convert.ToInt32(path.Last()), ToArray(id.Select(a => Convert.ToInt32(a))), descOrNewToBeginInverted);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
            }
            else if (IsAlbum(path))
            {
                var res = api.SortPhotosCustom(Convert.ToInt32(path.Last()), ToArray(id.Select(a => Convert.ToInt32(a))), descOrNewToBeginInverted);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
            }
            else
                return Response<object>.NotAllowed;
            return Response<object>.OK;
        }

        /// <summary>
        /// Valid only for albums. The photo ids are passed in the given order after conversion to
        /// ints.
        /// </summary>
        public Response FixOrderAfterParallelUpload(string[] path, string[] id)
        {
            if (IsAlbum(path))
            {
                var res = api.FixOrderAfterParallelUpload(Convert.ToInt32(path.Last()), ToArray(id.Select(a => Convert.ToInt32(a))));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
            }
            else
                return Response<object>.NotAllowed;
            return Response<object>.OK;
        }

        /// <summary>
        /// A successful rename whose code contains the renamed warning is returned as Renamed with
        /// the server message; otherwise OK.
        /// </summary>
        public Response Rename(string[] path, string name)
        {
            CheckPath(path);
            if (IsTab(path))
            {
                var res = api.RenameTab(Convert.ToInt32(path.Last()), name);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                if (res.Code.Contains("W_MIVIRIA_RENAMED")) return Response<object>.Renamed(res.Message);
                else return Response<object>.OK;
            }
            else if (IsAlbum(path))
            {
                var res = api.RenameAlbum(Convert.ToInt32(path.Last()), name);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                if (res.Code.Contains("W_MIVIRIA_RENAMED")) return Response<object>.Renamed(res.Message);
                else return Response<object>.OK;
            }
            else if (IsPhoto(path))
            {
                var res = api.RenamePhoto(Convert.ToInt32(path.Last()), name);
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                if (res.Code.Contains("W_MIVIRIA_RENAMED")) return Response<object>.Renamed(res.Message);
                else return Response<object>.OK;
            }
            else return Response<object>.NotAllowed;
        }

        /// <summary>
        /// An empty name downloads the original image. Otherwise the name must match an alternate
        /// stream case-insensitively, or the result is NotFound. The request carries the cookie
        /// header for the target URL from the instance container.
        /// </summary>
        public Response<Stream> GetFileStream(string[] path, string name)
        {
            CheckPath(path);
            if (IsPhoto(path))
            {
                var res = api.GetPhoto(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;

                string url = res.Result.OriginalImageUrl;
                if (!string.IsNullOrEmpty(name))
                {
                    if (!string.IsNullOrEmpty(name) && (res.Result.AltStreams == null ||
                        !res.Result.AltStreams.Any(a => a.Name.ToLower() == name.ToLower())))
                        return Response<object>.NotFound;
                    url = res.Result.AltStreams.Single(a => a.Name.ToLower() == name.ToLower()).Url;
                }
                var cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response<Stream> { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            else
                return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Fills the server's size placeholders in the image URL, e.g. 200 and 150 make
        /// "{width}x{height}" read "200x150". The resulting stream is opened with the instance
        /// cookies.
        /// </summary>
        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            CheckPath(path);
            if (IsAlbum(path))
            {
                var res = api.GetAlbum(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;

                string url = res.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                var cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response<Stream> { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            else if (IsPhoto(path))
            {
                var res = api.GetPhoto(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;

                string url = res.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                var cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response<Stream> { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            else
                return Response<object>.NotAllowed;
        }

        /// <summary>
        /// The password and control operations open server pages through the OpenUrl built in
        /// ToItem. Here they only record an UpdateSecurity change on the path, prefixed with
        /// WcfApiService.MiviriaId. HideTab and ShowTab call the API first. UpdateAlbumCover marks
        /// the parent album's image as changed.
        /// </summary>
        public Response<Item> CallCustomOp(string[] path, string name, ChangeList changes)
        {
            CheckPath(path);
            if (name == "ChangeSecurity"
                || name == "AlbumPwd"
                || name == "AlbumControls"
                || name == "TabPwd"
                )
            {
                changes.Add(path.PathInsert(WcfApiService.MiviriaId, 0), ItemType.Folder, ChangeType.UpdateSecurity);
                return Response<object>.OK;
            }
            else if (name == "HideTab" || name == "ShowTab")
            {
                var res = api.HideTab(Convert.ToInt32(path.Last()), name == "HideTab");
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;

                changes.Add(path.PathInsert(WcfApiService.MiviriaId, 0), ItemType.Folder, ChangeType.UpdateSecurity);
                return Response<object>.OK;
            }
            else if (IsPhoto(path) && name == "UpdateAlbumCover")
            {
                var res = api.UpdateAlbumCover(Convert.ToInt32(path.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;
                // The change is recorded on the photo's parent, the album, because that is whose
                // cover image changed.
                changes.Add(path.PathParent().PathInsert(WcfApiService.MiviriaId, 0), ItemType.Folder, ChangeType.UpdateImage);
                return Response<object>.OK;
            }

            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// A move onto the item itself or into its current parent is refused. Photos may move into
        /// albums and albums into tabs, both on the server; every other pair is No.
        /// </summary>
        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);
            if (Helper.PathCompare(src, dst) || Helper.PathCompare(src.PathParent(), dst))
                return new Response<CanDoIt> { Result = CanDoIt.No };
            else if (IsPhoto(src) && IsAlbum(dst))
                return new Response<CanDoIt> { Result = CanDoIt.Yes_OnServer };
            else if (IsAlbum(src) && IsTab(dst))
                return new Response<CanDoIt> { Result = CanDoIt.Yes_OnServer };
            else
                return new Response<CanDoIt> { Result = CanDoIt.No };
        }

        /// <summary>
        /// Same rules as CanMove, except that album copies into a tab are answered Yes_OnClient, so
        /// the server-side Copy below does not run them.
        /// </summary>
        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);
            if (Helper.PathCompare(src, dst) || Helper.PathCompare(src.PathParent(), dst))
                return new Response<CanDoIt> { Result = CanDoIt.No };
            else if (IsPhoto(src) && IsAlbum(dst))
                return new Response<CanDoIt> { Result = CanDoIt.Yes_OnServer };
            else if (IsAlbum(src) && IsTab(dst))
                return new Response<CanDoIt> { Result = CanDoIt.Yes_OnClient };
            else
                return new Response<CanDoIt> { Result = CanDoIt.No };
        }

        /// <summary>
        /// CanMove also runs CheckPath on both paths. The moved item is returned by reading the id
        /// the server reports for it under the destination.
        /// </summary>
        public Response<Item> Move(string[] src, string[] dst)
        {
            if (CanMove(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                if (IsPhoto(src))
                {
                    var res = api.MovePhotos(ToArray(new int[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                    var resEx = CheckResult(res.Success, res.Code, res.Message);
                    if (resEx != null) return resEx;

                    return this.Get(Helper.PathAdd(dst, res.Result.First().ID.ToString()));
                }
                else if (IsAlbum(src))
                {
                    var res = api.MoveAlbums(ToArray(new int[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                    var resEx = CheckResult(res.Success, res.Code, res.Message);
                    if (resEx != null) return resEx;

                    return this.Get(Helper.PathAdd(dst, res.Result.First().ID.ToString()));
                }
                else
                    return Response<object>.NotAllowed;
            }
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Runs only for Yes_OnServer, so in practice only photo-to-album copies. The copy's new id
        /// comes from the first result entry.
        /// </summary>
        public Response<Item> Copy(string[] src, string[] dst)
        {
            if (CanCopy(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                var res = api.CopyPhotos(ToArray(new int[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                var resEx = CheckResult(res.Success, res.Code, res.Message);
                if (resEx != null) return resEx;

                return this.Get(Helper.PathAdd(dst, res.Result.First().ID.ToString()));
            }
            return Response<object>.NotAllowed;
        }

        public Response UpdateImage(string[] path, System.IO.Stream stream)
        {
            return Response<object>.NotAllowed;
        }

        public Response DeleteAltStream(string[] path, string name)
        {
            return Response<object>.NotAllowed;
        }

        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            return Response<object>.NotAllowed;
        }

        public Response DeleteAllStreams(string[] path)
        {
            return Response<object>.NotAllowed;
        }

        public Response DeleteImage(string[] path)
        {
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Transaction state per instance: the type set by BeginTrans and the ids of photos
        /// uploaded since then.
        /// </summary>
        TransType? transType = null;
        List<int> transList = null;
        public Response BeginTrans(TransType type)
        {
            transType = type;
            transList = new List<int>();
            return Response<object>.OK;
        }

        /// <summary>
        /// Returns OK without contacting the server.
        /// </summary>
        public Response Rollback()
        {
            return Response<object>.OK;
        }

        /// <summary>
        /// Calls DevelopPhoto for each uploaded id, keeping the last failing response so a later
        /// error replaces an earlier one. The transaction state is cleared whether or not any call
        /// failed.
        /// </summary>
        public Response Commit()
        {
            Response resp = Response<object>.OK;
            if (transList != null)
                foreach (var item in transList)
                {
                    var res = api.DevelopPhoto(item);
                    var resEx = CheckResult(res.Success, res.Code, res.Message);
                    if (resEx != null) resp = resEx;
                }
            transType = null;
            transList = null;
            return resp;
        }

        public TransType? Transaction { get { return transType; } }

        public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Drops one registration for this token; the poller stops checking the account when its
        /// counter reaches zero.
        /// </summary>
        public void OnClose()
        {
            ChangesChecker.Remove(accessToken);
        }

        #region ChangesChecker
        /// <summary>
        /// Shared poller that watches each logged-in account for server-side changes. Entries are
        /// keyed by token and reference-counted, and the list lock guards every read and write.
        /// </summary>
        public static class ChangesChecker
        {
            public class Item
            {
                public System.Net.CookieContainer Cookies { get; set; }
                public int AccountID { get; set; }
                public string Token { get; set; }
                public string ServiceUrl { get; set; }
                /// <summary>
                /// Number of live service instances using this token; Add increments it and Remove
                /// decrements it.
                /// </summary>
                public long Count { get; set; } = 1;
            }

            static List<Item> list = new List<Item>();
            static Thread thread = new Thread(CheckAccounts) { IsBackground = true };

            /// <summary>
            /// Every five seconds it polls a snapshot of the list, so Add and Remove never wait on
            /// network calls. Each entry gets a fresh client that shares the entry's cookies. Login
            /// or access errors drop the entry. Otherwise an Unknown change is queued for each
            /// cached culture whose version differs from the account's Changed ticks. Any exception
            /// is swallowed so the loop keeps running.
            /// </summary>
            static void CheckAccounts()
            {
                while (true)
                {
                    Item[] items = null;

                    lock (list)
                        items = list.ToArray();
                    foreach (var item in items)
                        try
                        {
                            var api = new Miviria2.ApiService3Client(GetBinding(item.ServiceUrl), new EndpointAddress(item.ServiceUrl)) { Endpoint = { EndpointBehaviors = { new CookieBehavior(item.Cookies) } } };
                            var res = api.GetAccount(item.AccountID);
                            api.Close();
                            if (!res.Success)
                            {
                                if (res.Code.Contains("E_MIVIRIA_LOGINFAILED") || res.Code.Contains("E_MIVIRIA_ACCESSDENIED") || res.Code.Contains("E_MIVIRIA_NEEDLOGIN"))
                                    lock (list)
                                        list.Remove(item);
                            }
                            else
                            {
                                var account = res.Result;
                                var path = Helper.PathBuild(WcfApiService.MiviriaId, account.ID);
                                var cultures = WcfApiService.Cache.Cultures;
                                foreach (var culture in cultures)
                                {
                                    var cached = WcfApiService.Cache.Get(culture, path);
                                    if (cached != null)
                                        if (cached.Version != (ulong)account.Changed.GetValueOrDefault().Ticks) WcfApiService.Changes.Add(path, ItemType.Folder, ChangeType.Unknown);
                                }
                            }
                        }
                        catch { }
                    Thread.Sleep(5000);
                }
            }

            /// <summary>
            /// The lock and IsAlive check make concurrent first logins start the thread only once.
            /// </summary>
            public static void Start()
            {
                lock (thread)
                    if (!thread.IsAlive) thread.Start();
            }

            public static void Add(Item item)
            {
                lock (list)
                {
                    var existing = list.FirstOrDefault(a => a.Token == item.Token);
                    if (existing != null)
                        existing.Count++;
                    else
                        list.Add(item);
                }
            }

            public static void Remove(string token)
            {
                lock (list)
                {
                    var existing = list.FirstOrDefault(a => a.Token == token);
                    if (existing != null && --existing.Count <= 0) list.Remove(existing);
                }
            }
        }
        #endregion

        /// <summary>
        /// Files match by name without extension, so "IMG_01.jpg" finds a file shown as
        /// "img_01.png". Folders must match the whole name; both comparisons ignore case.
        /// </summary>
        public Item[] Find(Item[] items, string name, ItemType filter)
        {
            var nameWithoutExtension = Path.GetFileNameWithoutExtension(name);
            items = items.Where(a => (a.Type == ItemType.File ? string.Compare(Path.GetFileNameWithoutExtension(a.DisplayName), nameWithoutExtension, true) : string.Compare(a.DisplayName, name, true)) == 0).ToArray();

            return items;
        }

        /// <summary>
        /// Enumerates the folder with the same filter and keeps only the entries matching the name;
        /// an Enum failure is returned unchanged.
        /// </summary>
        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            var res = this.Enum(path, filter);
            if (!res.IsOK) return res;
            res.Result = Find(res.Result, name, filter);
            return res;
        }

        /// <summary>
        /// Only photo-depth paths can be videos. Any state other than Failed or InQueue is reported
        /// as Ready. Each stream URL has the access token appended as a zaToken parameter, and
        /// missing streams stay null.
        /// </summary>
        public Response<Video> GetVideo(string[] path)
        {
            if (!IsPhoto(path)) return Response<object>.NotAllowed;
            var res = api.GetVideo(Convert.ToInt32(path.Last()));
            var resEx = CheckResult(res.Success, res.Code, res.Message);
            if (resEx != null) return resEx;

            var video = res.Result;
            return new Response<Video> { Result = new Video
            {
                Length=video.Length,
                Status = video.Status == Miviria2.Video.State.Failed ? Video.State.Failed : (video.Status == Miviria2.Video.State.InQueue ? Video.State.InQueue : Video.State.Ready),
                Streams = video.Streams == null ? null : video.Streams.Select(a => new Video.Stream
                {
                    Width=a.Width,
                    Height=a.Height,
                    Size=a.Size,
                    Url=a.Url+"&zaToken="+accessToken
                }).ToArray()
            }};
        }

    }
}
