/*
 * Lists the children of a path in a tree built from Facebook Graph API data, where the root holds
 * the signed-in user, the account holds its albums and an album holds its photos. Each Graph
 * call's result goes through CheckResult, and a non-null return from it ends the listing and is
 * sent back in place of the items. Album and photo lists are read page by page by following each
 * page's paging.next link. Paths at none of these levels get NotAllowed.
 */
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
        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);

            dynamic result;
            if (IsRoot(path))
            {
                // The root holds only the account folder, so a filter without Folder yields an
                // empty array.
                if (filter.HasFlag(ItemType.Folder))
                {
                    var list = new List<Item>();

                    // The nested albums{id} field asks for the user's album ids in the same
                    // request as the profile fields.
                    var query = "/me?fields=id,name,link,updated_time,albums{id}";
                    dynamic me = fb.Get(query);
                    dynamic check = CheckResult(me);
                    if (check != null)
                    {
                        return check;
                    }

                    list.Add(AccountToItem(me));
                    return new Response<Item[]> { Result = list.ToArray() };
                }
                return new Response<Item[]>() { Result = new Item[0] };
            }
            else if (IsAccount(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var list = new List<Item>();
                    // The limit caps each page at 100 albums, so an account with 250 albums takes
                    // three requests.
                    var query = "/me/albums?limit=100&fields=id,can_upload,count,link,name,created_time,updated_time,privacy";
                    do
                    {


                        dynamic page = fb.Get(query);
                        dynamic check = CheckResult(page);
                        if (check != null)
                        {
                            return check;
                        }

                        // Items from every page are added to one list, so the reply is returned
                        // only once all pages have loaded.
                        foreach (var item in page.data)
                        {
                            list.Add(AlbumToItem(item));
                        }

                        // The loop ends when the page has no paging object or its next link is
                        // null or empty.
                        dynamic paging = page.paging;
                        if (paging != null)
                        {
                            query = paging.next;
                        }
                        else
                        {
                            query = null;
                        }
                    } while (!string.IsNullOrEmpty(query));

                    return new Response<Item[]> { Result = list.ToArray() };
                }
                return new Response<Item[]>() { Result = new Item[0] };
            }
            else if (IsAlbum(path))
            {
                // An album holds only photos, so a filter without File returns nothing.
                if (!filter.HasFlag(ItemType.File))
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }

                var list = new List<Item>();

                // The last path segment is used as the album id in the Graph query.
                var query = string.Format("/{0}/photos?limit=100&fields=can_delete,created_time,id,link,updated_time,height,width,images", path.Last());
                do
                {
                    dynamic page = fb.Get(query);
                    var check = CheckResult(page);
                    if (check != null)
                    {
                        return check;
                    }

                    foreach (var photo in page.data)
                    {
                        list.Add(PhotoToItem(photo));
                    }

                    var paging = page.paging;
                    if (paging != null)
                    {
                        query = paging.next;
                    }
                    else
                    {
                        query = null;
                    }
                } while (!string.IsNullOrEmpty(query));

                return new Response<Item[]>() { Result = list.ToArray() };
            }

            return Response<object>.NotAllowed;
        }
    }
}
