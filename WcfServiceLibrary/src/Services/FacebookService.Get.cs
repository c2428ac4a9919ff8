/*
 * Fetches one account, album or photo through fb, choosing which by the shape of the path, and
 * turns the returned dynamic object into a Response<Item> with the matching conversion helper.
 */
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Net.Http;
using Facebook;

namespace WcfServiceLibrary.Services
{
    internal partial class FacebookService : IService
    {

        public Response<Item> Get(string[] path)
        {
            // CheckPath runs before any of the three path tests.
            CheckPath(path);

            if (IsAccount(path))
            {
                // The nested albums{id} field asks only for the ids of the account's albums.
                dynamic account =
                    fb.Get("/me?fields=id,name,link,updated_time,albums{id}");
                // Any non-null value from CheckResult is returned instead of an item, so
                // AccountToItem runs only when CheckResult yields null.
                dynamic check = CheckResult(account);
                if (check != null)
                    return check;
                return new Response<Item>
                {
                    Result = AccountToItem(account)
                };
            }

            if (IsAlbum(path))
            {
                // The last path segment is used as the album's id in the request.
                dynamic album =
                    fb.Get(string.Format("/{0}?fields=id,can_upload,count,link,name,created_time,updated_time,privacy",
                                         path.Last()));
                dynamic check = CheckResult(album);
                if (check != null)
                    return check;
                return new Response<Item>
                {
                    Result = AlbumToItem(album)
                };
            }

            if (IsPhoto(path))
            {
                // As with albums, the last segment is taken as the photo's id.
                dynamic photo =
                    fb.Get(string.Format("/{0}?fields=can_delete,created_time,id,link,updated_time,height,width,images",
                                         path.Last()));
                dynamic check = CheckResult(photo);
                if (check != null)
                    return check;
                return new Response<Item>
                {
                    Result = PhotoToItem(photo)
                };
            }

            // A path that matches none of the three tests ends here as not allowed.
            return Response<object>.NotAllowed;
        }
    }
}
