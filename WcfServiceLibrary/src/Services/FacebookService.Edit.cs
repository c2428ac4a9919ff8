/*
 * Implements the editing operations of IService against the Facebook Graph API through the fb
 * client. CreateFolder makes an album at account level, CreateFile uploads a photo into an album,
 * Delete removes a photo, and GetFileStream opens the largest image of a photo. Each of these runs
 * CheckPath first, then branches on the kind of path. The creating methods read the new item back
 * through Get, using the parent path with the returned id appended. Every other operation, and any
 * path of the wrong kind, gets NotAllowed.
 */
using Facebook;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary.Services {
    internal partial class FacebookService : IService {

        /// <summary>
        /// Folders exist only as albums directly under the account, so any deeper path is rejected.
        /// </summary>
        public Response<Item> CreateFolder(string[] path, string name) {
            CheckPath(path);
            if(IsAccount(path)) {
                dynamic album = fb.Post("/me/albums", new { name = name });
                return Get(Helper.PathAdd(path, album.id));
            }
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// The upload is always labelled image/jpeg, whatever extension the given name has.
        /// </summary>
        public Response<Item> CreateFile(string[] path, string name, Stream stream) {
            CheckPath(path);
            if(IsAlbum(path)) {
                dynamic photo = fb.Post("/" + path.Last() + "/photos", new {
                    source = new FacebookMediaStream {
                        ContentType = "image/jpeg",
                        FileName = name
                    }.SetValue(stream)
                });
                return Get(Helper.PathAdd(path, photo.id));
            }
            return Response<object>.NotAllowed;
        }

        public Response Delete(string[] path) {
            CheckPath(path);
            if(IsPhoto(path)) {
                try {
                    fb.Delete(path.Last());
                    return Response<object>.OK;
                }
                catch(FacebookOAuthException) {
                    var id = path[path.Length - 2];
                    return new Response() {
                        Error = new Error {
                            Code = ErrorCode.AccessDenied,
                            Message = Text.FB_Delete_AccessDenied
                        },
                        OpenUrl = new OpenUrl {
                            Url = string.Format("https://www.facebook.com/{0}", id),
                            Text = Text.FB_Delete_Link,
                            DefaultBrowser = true
                        }
                    };
                }
            }
            return Response<object>.NotAllowed;
        }

        /// <summary>
        /// These operations are unsupported and answer NotAllowed without checking the path.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool desc) {
            return Response<object>.NotAllowed;
        }

        public Response SortCustom(string[] path, string[] id) {
            return Response<object>.NotAllowed;
        }

        public Response FixOrderAfterParallelUpload(string[] path, string[] id) {
            return Response<object>.NotAllowed;
        }

        public Response Rename(string[] path, string name) {
            return Response<object>.NotAllowed;
        }

        public Response UpdateFileStream(string[] path, Stream stream, string streamName) {
            return Response<object>.NotAllowed;
        }

        public Response<Stream> GetFileStream(string[] path, string name) {
            // A named sub-stream is not supported, so this check runs before the path is
            // validated.
            if(!string.IsNullOrEmpty(name))
                return Response<object>.NotAllowed;
            CheckPath(path);
            if(IsPhoto(path)) {
                dynamic photo = fb.Get($"/{path.Last()}?fields=images");
                var list = new List<FbPhoto>();
                foreach(var image in (IEnumerable)photo.images)
                    list.Add(new FbPhoto {
                        Height = (long)((dynamic)image).height,
                        Url = (string)((dynamic)image).source
                    });
                // The image with the greatest height wins; for heights 130, 720 and 2048, the 2048
                // source is opened. Among equal heights, the stable OrderBy makes Last pick the
                // one listed last.
                string url = list.OrderBy(a => a.Height).Last().Url;
                return new Response {
                    Result = Helper.OpenStreamUrl(url)
                };
            }
            return Response<object>.NotAllowed;
        }
    }
}
