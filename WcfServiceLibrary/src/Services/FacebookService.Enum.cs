using Facebook;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web;

namespace WcfServiceLibrary.Services
{
    internal partial class FacebookService : IService
    {
        /// <summary>
        /// Each level yields one kind of child: folders at the root and account levels, files at
        /// the album level. A filter without that kind gives an empty array, not an error.
        /// </summary>
        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);

            dynamic result;
            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var list = new List<Item>();

                    var query = "/me?fields=id,name,link,updated_time,albums{id}";
                    dynamic part1 = fb.Get(query);
                    dynamic part2 = CheckResult(part1);
                    if (part2 != null)
                    {
                        return part2;
                    }

                    // The root always lists exactly one folder, the account.
                    var accountItem = AccountToItem(part1);
                    list.Add(accountItem);
                    var resp = new Response<Item[]>();
                    resp.Result = list.ToArray();
                    return resp;
                }
                return new Response<Item[]>() { Result = new Item[0] };
            }
            else if (IsAccount(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var list = new List<Item>();
                    var query = "/me/albums?limit=100&fields=id,can_upload,count,link,name,created_time,updated_time,privacy";
                    do
                    {


                        dynamic part1 = fb.Get(query);
                        // A non-null result from CheckResult is returned as the whole response, so
                        // albums gathered from earlier pages are dropped rather than returned in
                        // part.
                        dynamic part2 = CheckResult(part1);
                        if (part2 != null)
                        {
                            return part2;
                        }

                        foreach (var item in part1.data)
                        {
                            list.Add(AlbumToItem(item));
                        }

                        // Paging carries the query for the following page in next; the loop stops
                        // once there is no paging or next is empty.
                        dynamic next = part1.paging;
                        if (next != null)
                        {
                            query = next.next;
                        }
                        else
                        {
                            query = null;
                        }
                    } while (!string.IsNullOrEmpty(query));

                    var resp = new Response<Item[]>();
                    resp.Result = list.ToArray();
                    return resp;
                }
                return new Response<Item[]>() { Result = new Item[0] };
            }
            else if (IsAlbum(path))
            {
                if (!filter.HasFlag(ItemType.File))
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }

                var list = new List<Item>();

                // The last path segment is taken as the album id.
                var query = string.Format("/{0}/photos?limit=100&fields=can_delete,created_time,id,link,updated_time,height,width,images", path.Last());
                do
                {
                    dynamic nested2_part1 = fb.Get(query);
                    // As with albums, an error on any page discards the photos already collected.
                    var nested2_part2 = CheckResult(nested2_part1);
                    if (nested2_part2 != null)
                    {
                        return nested2_part2;
                    }

                    foreach (var album_item in nested2_part1.data)
                    {
                        list.Add(PhotoToItem(album_item));
                    }

                    var nested3_part1 = nested2_part1.paging;
                    if (nested3_part1 != null)
                    {
                        var nested3_part2 = nested3_part1.next;
                        query = nested3_part2;
                    }
                    else
                    {
                        query = null;
                    }
                } while (!string.IsNullOrEmpty(query));

                return new Response<Item[]>() { Result = list.ToArray() };
            }

            // Any path that is not root, account or album is refused.
            return (Response<Item[]>)Response<object>.NotAllowed;
        }
    }
}
