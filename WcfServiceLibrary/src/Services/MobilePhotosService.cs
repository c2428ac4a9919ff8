/*
 * Presents a remote mobile-photos collection to the IService interface as a small tree: the root,
 * one account folder below it, and photos inside that folder. The constructor builds a SOAP client
 * that shares one cookie container and logs its messages, then hands CookieInit a login callback
 * that records the account id. Most operations run CheckPath first, which compares the path's
 * first element with that id. They then call the API and pass the result's success flag, code and
 * message to CheckResult, which turns server error codes into Response objects and logs in again
 * when the session has expired. Successful results become Item objects through the two ToItem
 * overloads, and file and image downloads reuse the same cookies; unsupported operations return
 * NotAllowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using WcfServiceLibrary.Miviria2;

namespace WcfServiceLibrary.Services
{
    partial class MobilePhotosService : IService
    {
        /// <summary>
        /// Cached base address, assigned only in the branch that computes it from the account's
        /// data-center lookup.
        /// </summary>
        string serverUrl;
        int accountId;
        string accessToken;
        ApiService3Client api;
        QuaretixAccount QuaretixAccount;
        bool develop;

        /// <summary>
        /// Checks in order: the cached value, offline mode, the develop flag, and finally a host
        /// built from GetMiviriaDC(accessToken). Only the last result is stored, so the offline and
        /// develop checks run again on every read until that happens.
        /// </summary>
        public string ServerUrl
        {   get
            {
                if (serverUrl == null)
                {
                    if (WcfApiService.OfflineMode)
                        return "http://localhost:82";
                    if (develop)
                    {
                        return "https://www.dev-photos.example";
                    }
                    else
                    {
                        serverUrl = String.Format("https://{0}.miviria.com", QuaretixAccount.GetMiviriaDC(accessToken));
                        return serverUrl;
                    }
                }
                else
                    return serverUrl;
            }
        }

        /// <summary>
        /// Built from ServerUrl on each read; the constructor uses it both for the binding and for
        /// the endpoint address.
        /// </summary>
        public string ApiUrl { get { return ServerUrl + "/services/zpsx/cloudconnector2.svc"; } }

        public string Culture
        {
            get;
            set;
        }

        /// <summary>
        /// One container is shared three ways: the CookieBehavior on the client, CookieInit, and
        /// the Cookie header sent with direct HTTP downloads in GetFileStream and GetImage.
        /// </summary>
        CookieContainer cookies = new CookieContainer();
        /// <summary>
        /// Filled by the replacement message encoding installed in the constructor; OnError appends
        /// its text to error details.
        /// </summary>
        SoapBinding.Logs soapLogs = new SoapBinding.Logs();      
        /// <summary>
        /// The fields must be set before ApiUrl is first read, because ServerUrl depends on
        /// develop, QuaretixAccount and accessToken.
        /// </summary>
        public MobilePhotosService(string accessToken, QuaretixAccount za, string culture, Logger log, bool develop)
        {
            this.develop = develop;
            this.QuaretixAccount = za;
            this.Culture = culture;
            this.accessToken = accessToken;

            api = new ApiService3Client(MiviriaService.GetBinding(ApiUrl), new System.ServiceModel.EndpointAddress(ApiUrl));
            api.Endpoint.EndpointBehaviors.Add(new CookieBehavior(cookies));
            SoapBinding.Helper.ReplaceMessageEncoding(api, soapLogs);

            // CookieInit decides when the callback runs. The callback logs in, stores accountId,
            // and turns any failure into a ResponseException. An existing ResponseException is
            // rethrown as is, so it is not wrapped a second time by OnError.
            MiviriaService.CookieInit(ApiUrl, cookies, log, () =>
            {
                try
                {
                    log.Write("Login to Mobile photos...");
                    ResponseOfAccountAuv6JBLf result = api.LoginToMobilePhotos(accessToken, culture);
                    // CheckResult may itself call api.Login here if the code reports that a login
                    // is needed.
                    Response response = CheckResult(result.Success, result.Code, result.Message);
                    if (response != null)
                        throw new ResponseException(response);

                    // CheckPath and the root case of Enum rely on this id; it keeps its default of
                    // 0 until the callback succeeds.
                    accountId = result.Result.ID;
                    log.Write("Logged: " + accountId);
                }
                catch (ResponseException) { throw;}
                catch (Exception ex)
                {
                    throw new ResponseException(OnError(ex, null));
                }
            });
        }

        /// <summary>
        /// Aborts the client channel when the object is finalized, if one was created.
        /// </summary>
        ~MobilePhotosService()
        {
            if (api != null)
                api.Abort();
        }

        /// <summary>
        /// Every state except Faulted counts as valid, including Closed.
        /// </summary>
        public bool IsValid()
        {
            return api.State != System.ServiceModel.CommunicationState.Faulted;
        }



        /// <summary>
        /// Paths are classified by length alone: null or empty is the root, one element is the
        /// account, and two elements is a photo. Longer paths match none of these, and most
        /// operations then return NotAllowed.
        /// </summary>
        bool IsRoot(string[] path)
        {
            return path == null || path.Length == 0;
        }
        bool IsAccount(string[] path)
        {
            return !IsRoot(path) && path.Length == 1;
        }
        bool IsPhoto(string[] path)
        {
            return !IsRoot(path) && path.Length == 2;
        }
        /// <summary>
        /// Makes the account folder. It also calls GetMobilePhotosSorting; if that call fails or
        /// returns an empty string, Sorting stays null. Version is the tick count of Changed, or 0
        /// when Changed is missing.
        /// </summary>
        Item ToItem(Account account)
        {
            string sorting = null;
            ResponseOfstring sort = api.GetMobilePhotosSorting();
            if (sort.Success && !string.IsNullOrEmpty(sort.Result))
            {
                sorting = sort.Result;
            }
            return new Item()
            {
                Id = account.ID.ToString(),
                DisplayName = account.FullName,
                PageUrl = account.PageUrl,
                Type = ItemType.Folder,
                Version = (UInt64)(account.Changed.HasValue ? account.Changed.Value.Ticks : 0),
                CreateTime = account.Inserted,
                ModifyTime = account.Changed,
                AllowedOperations = new AllowedOperations()
                {
                    EnumFiles = true,
                    EnumFolders = false,
                    Delete = false,
                    GetImage = false,
                    SortKeys = MiviriaService.SortKeys_Photos,
                    UpdateStream = false
                },
                CustomOperations = null,
                Sorting = (sorting==null) ? null : MiviriaService.ToSorting(sorting, MiviriaService.SortKeys_Photos)
            };
        }
        bool IsVideo(Photo photo)
        {
            return photo.MediaType == Photo.Type.VIDEO;
        }
        /// <summary>
        /// Makes a file item. The extension of the fixed name is forced to .mp4 for videos and to
        /// .jpg for everything else. Version is the larger of the UTC ticks of Timestamp and
        /// Changed, and a missing value counts as the default date. For example, Timestamp 10:00
        /// UTC and Changed 12:00 UTC give the ticks of 12:00, so an edit raises the version. A
        /// rename is limited to 50 characters and the listed characters. Stream updates and the
        /// .jpg/.jpeg formats are offered only for non-video items.
        /// </summary>
        Item ToItem(Photo photo)
        {
            return new Item()
            {
                Id = photo.ID.ToString(),
                DisplayName = Path.ChangeExtension(MiviriaService.FixPhotoName(photo.Name), IsVideo(photo) ? ".mp4" : ".jpg"),
                PageUrl = photo.PageUrl,
                Type = ItemType.File,
                FileType = IsVideo(photo) ? FileType.Video : FileType.Bitmap,
                Version = (UInt64)Math.Max(photo.Timestamp.GetValueOrDefault().ToUniversalTime().Ticks, photo.Changed.GetValueOrDefault().ToUniversalTime().Ticks),
                Size = photo.Size,
                CreateTime = photo.Inserted,
                ModifyTime = photo.Changed,
                ImageInfo = new ImageInfo()
                {
                    Type = ImageType.JPEG,
                    Width = photo.Width,
                    Height = photo.Height,
                },
                AllowedOperations = new AllowedOperations()
                {
                    EnumFiles = false,
                    EnumFolders = false,
                    Delete = true,
                    GetImage = true,
                    Rename = new RenamingRule() { Name = photo.Name, MaxLength = 50, InvalidChars = new char[] { '\\', '/', '*', '?', '<', '>', '"', '\'', '|', '#', '&', '+', '%' } },
                    SortKeys = null,
                    UpdateStream = !IsVideo(photo),
                    SupportedFormats = IsVideo(photo) ? null : new string[] { ".jpg", ".jpeg" },
                },
                CustomOperations = null
            };
        }

        /// <summary>
        /// Returns null on success; otherwise returns a Response describing the failure. Codes are
        /// matched by substring in the order shown, and the first match wins. For example, a code
        /// containing E_MIVIRIA_UNKNOWNPHOTOID yields NotFound.
        /// </summary>
        Response CheckResult(bool success, string code, string message)
        {
            if (!success)
            {
                // The session has expired, so the code logs in again with the stored token and
                // Culture. On success it returns TryItAgain, so the caller can repeat the
                // operation. If the login answers with the same code, the result is UnknownError,
                // which ends the recursion. Any other login failure goes once more through this
                // mapping.
                if (code.Contains("E_MIVIRIA_NEEDLOGIN"))
                {
                    ResponseOfAccountAuv6JBLf result = api.Login(accessToken, this.Culture);
                    if (result.Success)
                        return Response<object>.TryItAgain;
                    else
                    {
                        if (result.Code.Contains("E_MIVIRIA_NEEDLOGIN"))
                            { return new Response() { Error = new Error { Code = ErrorCode.UnknownError, Message = "Login return: E_MIVIRIA_NEEDLOGIN" } }; }
                        else
                            return CheckResult(result.Success, result.Code, result.Message);
                    }
                }
                else if (code.Contains("E_MIVIRIA_LOGINFAILED"))
                    return Response<object>.AccountCredentialsInvalid;
                else if (code.Contains("E_MIVIRIA_SERVICENOTACTIVATED"))
                    return Response<object>.RequireAuthorization( new OpenUrl() { Url = "https://www.miviria.com/create", Width = 800, Height = 600 });
                else if (code.Contains("E_MIVIRIA_UNKNOWNACCOUNTID"))
                    return Response<object>.AccountNotFound;
                else if (code.Contains("E_MIVIRIA_UNKNOWNID") || code.Contains("E_MIVIRIA_UNKNOWNALBUMID") || code.Contains("E_MIVIRIA_UNKNOWNPHOTOID") || code.Contains("E_MIVIRIA_UNKNOWNTABID"))
                    return Response<object>.NotFound;
                else if (code.Contains("E_MIVIRIA_OPERATIONNOTALLOWED"))
                    return Response<object>.NotAllowed;
                else
                    return new Response() { Error = new Error { Code = ErrorCode.UnknownError, Message = message } };
            }

            return null;
        }

        /// <summary>
        /// Example: with accountId 42, ["42","7"] passes and ["41"] throws InvalidAccount. A first
        /// element that is not a number makes Convert.ToInt32 throw FormatException instead.
        /// </summary>
        public void CheckPath(string[] path)
        {
            if (!IsRoot(path))
                if (Convert.ToInt32(path.First()) != accountId)
                    throw new ResponseException(Response<object>.InvalidAccount);


        }

        /// <summary>
        /// Wraps the exception in UnknownError, then appends a line of 100 dashes, the shared
        /// server cookie's value (or "NULL"), and the collected SOAP logs.
        /// </summary>
        public Response OnError(Exception error, string[] path)
        {
            Response<object> response = Response<object>.UnknownError(error);
            response.Error.Info += "\r\n\r\n" + string.Format("{0}\r\ncookie_ZNRM_HA_SRV:{1}\r\nSOAP LOGS:\r\n{2}", new string('-', 100), (MiviriaService.cookie_ZNRM_HA_SRV == null) ? "NULL" : MiviriaService.cookie_ZNRM_HA_SRV.Value, soapLogs);
            return response;
        }

        /// <summary>
        /// At account level the last element is the account id, which CheckPath has already matched
        /// to accountId. At photo level it is the photo id. The root returns NotAllowed.
        /// </summary>
        public Response<Item> Get(string[] path)
        {
            CheckPath(path);
            if (IsAccount(path))
            {
                ResponseOfAccountAuv6JBLf result = api.GetAccount(Convert.ToInt32(path.Last()));
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null) 
                    return response;

                return new Response<Item> { Result = ToItem(result.Result) };
            }
            else if (IsPhoto(path))
            {
                ResponseOfPhotoAuv6JBLf result = api.GetPhoto(Convert.ToInt32(path.Last()));
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null)
                    return response;

                return new Response<Item> { Result = ToItem(result.Result) };
            }
            else
                return Response<object>.NotAllowed;
        }

        /// <summary>
        /// At the root, the result is the single account folder if the filter includes Folder. At
        /// the account, it is every photo from GetMobilePhotos if the filter includes File.
        /// Otherwise an empty array is returned, and deeper paths return NotAllowed.
        /// </summary>
        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);
            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    ResponseOfAccountAuv6JBLf result = api.GetAccount(accountId);
                    Response response = CheckResult(result.Success, result.Code, result.Message);
                    if (response != null) 
                        return response;

                    var list = new List<Item>();
                    list.Add(ToItem(result.Result));
                    return new Response<Item[]> { Result = list.ToArray() };
                }
                else
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }
            else if (IsAccount(path))
            {
                if (filter.HasFlag(ItemType.File))
                {
                    ResponseOfArrayOfPhotoAuv6JBLf result = api.GetMobilePhotos();
                    Response response = CheckResult(result.Success, result.Code, result.Message);
                    if (response != null) 
                        return response;

                    var list = new List<Item>();
                    foreach (var photo in result.Result)
                        list.Add(ToItem(photo));
                    return new Response<Item[]> { Result = list.ToArray() };
                }
                else
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }
            return Response<object>.NotAllowed;
        }
        public Response<Item> CreateFolder(string[] path, string name)
        {
            return Response<object>.NotAllowed;
        }
        public Response<Item> CreateFile(string[] path, string name, Stream stream)
        {
            return Response<object>.NotAllowed;
        }
        /// <summary>
        /// Only photo paths can be deleted; the last path element is sent as the photo id.
        /// </summary>
        public Response Delete(string[] path)
        {
            CheckPath(path);
            if (IsPhoto(path))
            {
                EmptyResponse result = api.DeletePhoto(Convert.ToInt32(path.Last()));
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null)
                    return response;

                return Response<object>.OK;
            }
            else
            {
                return Response<object>.NotAllowed;
            }

        }
        /// <summary>
        /// Applies only to the account path. The key and direction go straight to the server, and
        /// CheckPath is not called here.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            if (IsAccount(path))
            {
                EmptyResponse result = api.SortMobilePhotosByKey(key, descOrNewToBegin);
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null)
                    return response;

                return Response<object>.OK;
            }
            else
            {
                return Response<object>.NotAllowed;
            }
        }
        public Response SortCustom(string[] path, string[] id)
        {
            return Response<object>.NotAllowed;
        }
        public Response FixOrderAfterParallelUpload(string[] path, string[] id)
        {
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Renames a photo. A success whose code contains W_MIVIRIA_RENAMED is reported through
        /// Renamed with the server's message. Any other success returns OK.
        /// </summary>
        public Response Rename(string[] path, string name)
        {
            CheckPath(path);
            if (IsPhoto(path))
            {
                ResponseOfPhotoAuv6JBLf result = api.RenamePhoto(Convert.ToInt32(path.Last()), name);
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null)
                    return response;

                if (result.Code.Contains("W_MIVIRIA_RENAMED"))
                    return Response<object>.Renamed(result.Message);
                else
                    return Response<object>.OK;
            }
            else
            {
                return Response<object>.NotAllowed;
            }
        }

        /// <summary>
        /// Only the main stream (an empty name) is served; any named stream is refused before the
        /// path is checked. The original image is opened over HTTP with the cookie header the
        /// container holds for that URL.
        /// </summary>
        public Response<Stream> GetFileStream(string[] path, string name)
        {
            if (!string.IsNullOrEmpty(name))
                return Response<object>.NotAllowed;

            CheckPath(path);
            if (IsPhoto(path))
            {
                ResponseOfPhotoAuv6JBLf result = api.GetPhoto(Convert.ToInt32(path.Last()));
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null)
                    return response;

                string url = result.Result.OriginalImageUrl;
                string cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            else
            {
                return Response<object>.NotAllowed;
            }
        }

        /// <summary>
        /// Fills the {width} and {height} placeholders of the photo's URL pattern. For example, 200
        /// and 150 turn ".../{width}x{height}" into ".../200x150".
        /// </summary>
        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            CheckPath(path);
            if (IsPhoto(path))
            {
                ResponseOfPhotoAuv6JBLf result = api.GetPhoto(Convert.ToInt32(path.Last()));
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null)
                    return response;

                string url = result.Result.ImagePatternUrl.Replace("{width}", width.ToString()).Replace("{height}", height.ToString());
                string cookie = cookies.GetCookieHeader(new Uri(url));
                return new Response { Result = Helper.OpenStreamUrl(url, cookie) };
            }
            else
            {
                return Response<object>.NotAllowed;
            }
        }
        public Response<Item> CallCustomOp(string[] path, string name, ChangeList changes)
        {
            CheckPath(path);
            return Response<object>.NotAllowed;
        }
        /// <summary>
        /// Returns No when the destination is the source itself or the source's parent, where the
        /// photo already is. It returns Yes_OnServer only when a photo is moved to a path that
        /// MiviriaService.IsAlbum accepts. CanCopy applies the same rules.
        /// </summary>
        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);

            if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                return new Response() { Result = CanDoIt.No };

            if (IsPhoto(src) && MiviriaService.IsAlbum(dst))
            {
                return new Response() { Result = CanDoIt.Yes_OnServer };

            }
            else
            {
                return new Response() { Result = CanDoIt.No };
            }
        }
        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);

            if (Helper.PathCompare(src, dst) || Helper.PathCompare(Helper.PathParent(src), dst))
                return new Response() { Result = CanDoIt.No };

            if (IsPhoto(src) && MiviriaService.IsAlbum(dst))
            {
                return new Response() { Result = CanDoIt.Yes_OnServer };

            }
            else
            {
                return new Response() { Result = CanDoIt.No };
            }
        }

        /// <summary>
        /// CanMove also runs CheckPath on both paths. The server receives a one-element id array,
        /// with the destination's last element as the target id.
        /// </summary>
        public Response<Item> Move(string[] src, string[] dst)
        {
            if( CanMove(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                ResponseOfArrayOfId_NameAuv6JBLf result = api.MovePhotos(MiviriaService.ToArray(new[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null) return response;

                // The item is read back, as account/photo, using the id the server returns for the
                // first entry, since a moved or copied photo may get a new id in the album.
                return Get(Helper.PathAdd(dst.Take(1).ToArray(), result.Result.First().ID.ToString()));
            }
            return Response<object>.NotAllowed;
        }
        /// <summary>
        /// Works like Move but calls CopyPhotos, and reads the result back through the first
        /// returned id under the account.
        /// </summary>
        public Response<Item> Copy(string[] src, string[] dst)
        {
            if (CanCopy(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                ResponseOfArrayOfId_NameAuv6JBLf result = api.CopyPhotos(MiviriaService.ToArray(new[] { Convert.ToInt32(src.Last()) }), Convert.ToInt32(dst.Last()));
                Response response = CheckResult(result.Success, result.Code, result.Message);
                if (response != null) return response;

                return Get(Helper.PathAdd(dst.Take(1).ToArray(), result.Result.First().ID.ToString()));
            }
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Image edits, alternate streams, metadata and transactions are not supported.
        /// UpdateImage, DeleteAltStream, UpdateMetadata, DeleteAllStreams, DeleteImage, BeginTrans,
        /// Rollback, Commit and the rotate/flip UpdateImage each return NotAllowed, and Transaction
        /// always returns null.
        /// </summary>
        public Response UpdateImage(string[] path, Stream stream)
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
        public Response BeginTrans(TransType type)
        {
            return Response<object>.NotAllowed;

        }
        public Response Rollback()
        {
            return Response<object>.NotAllowed;

        }
        public Response Commit()
        {
            return Response<object>.NotAllowed;

        }
        public TransType? Transaction { get { return null; } }

        public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// Keeps the items whose DisplayName equals name, ignoring case. It can return none, one or
        /// several items.
        /// </summary>
        public Item[] Find(Item[] items, string name, ItemType filter)
        {
            return items.Where(a => String.Compare(a.DisplayName, name, true) == 0).ToArray();

        }
        /// <summary>
        /// Enumerates with the given filter and returns Enum's error response unchanged; on success
        /// it narrows the result by name.
        /// </summary>
        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            var response = Enum(path, filter);
            if (!response.IsOK)
                return response;



            response.Result = Find(response.Result, name, filter);
            return response;
        }

        /// <summary>
        /// Takes only photo paths and does not call CheckPath. Failed and InQueue map to the same
        /// states, and any other state becomes Ready. The access token is appended to each stream
        /// URL with '&amp;', so it joins a query string the URL already has.
        /// </summary>
        public Response<Video> GetVideo(string[] path)
        {
            if (!IsPhoto(path))
            {
                return Response<object>.NotAllowed;
            }

            ResponseOfVideoAuv6JBLf result = api.GetVideo(Convert.ToInt32(path.Last()));
            Response response = CheckResult(result.Success, result.Code, result.Message);
            if (response != null)
                return response;

            Miviria2.Video video = result.Result;
            return new Response<Video>
            {
                Result = new Video
                {
                    Length = video.Length,
                    Status = video.Status == Miviria2.Video.State.Failed ? Video.State.Failed : (video.Status == Miviria2.Video.State.InQueue ? Video.State.InQueue : Video.State.Ready),
                    Streams = video.Streams == null ? null : video.Streams.Select(a => new Video.Stream()
                    {
                        Width = a.Width,
                        Height = a.Height,
                        Size = a.Size,
                        Url = a.Url + "&zaToken=" + this.accessToken,
                    }).ToArray(),
                },
            };
        }
    }
}
