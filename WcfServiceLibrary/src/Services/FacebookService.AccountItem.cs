/*
 * Turns a dynamic account record into the service's generic Item, shown as a folder whose
 * subfolders are its albums, and maps a privacy string to a single localized icon. Both are
 * private helpers on the partial service class and share no state.
 */
using Facebook;
using Microsoft.Win32;
using WcfServiceLibrary;
using WcfServiceLibrary.Resources;
using System;
using System.ServiceModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Net.Http;
using Newtonsoft.Json;

namespace WcfServiceLibrary.Services
{
    partial class FacebookService : IService
    {
        private Item AccountToItem(dynamic account)
        {
            Item result = new Item();

            result.Id = account.id;
            result.DisplayName = account.name;
            result.PageUrl = account.link;
            result.CreateTime = null;
            result.ModifyTime = account.updated_time == null ? null : (DateTime?)Convert.ToDateTime(account.updated_time);
            // The version is the tick count of updated_time, so it changes whenever that timestamp
            // changes; with no updated_time it is 0.
            result.Version = account.updated_time == null ? 0 : (ulong)Convert.ToDateTime(account.updated_time).Ticks;
            result.Type = ItemType.Folder;
            result.Files = 0;
            // Only folders are counted and enumerable; Files stays 0 and EnumFiles is false. A
            // record without albums reports 0 folders.
            result.Folders = account.albums == null ? 0 : account.albums.data.Count;
            result.Sorting = new SortKey()
            {
                Key = "custom",
                DisplayName = Resources.Text.Z_SortKeys_Photos_Custom,
                DescOrNewToBegin = false,
            };
            // Every account gets the same 200x200 JPEG image description, whatever the record
            // holds.
            result.ImageInfo = new ImageInfo()
            {
                Type = ImageType.JPEG,
                Width = 200,
                Height = 200,
            };
            result.AllowedOperations = new AllowedOperations()
            {
                EnumFiles = false,
                EnumFolders = true,
                Delete = false,
                GetImage = true,
                SortKeys = null,
                UpdateStream = false,
            };
            result.CustomOperations = null;

            return result;
        }

        private Icon[] ToIcons(string privacy)
        {
            // Null, empty and unrecognised values all return null, so callers get null for "no
            // icon".
            if (string.IsNullOrEmpty(privacy))
            {
                return null;
            }
            // Matching is exact and case-sensitive: "Friends" falls through to the default and
            // yields null.
            switch (privacy)
            {
                case "everyone":
                    return new Icon[] { new Icon() { Id = "resx:everyone", Tooltip = Resources.Text.FB_Everyone } };
                case "friends":
                    return new Icon[] { new Icon() { Id = "resx:friends", Tooltip = Resources.Text.FB_Friends } };
                case "friends-of-friends":
                    return new Icon[] { new Icon() { Id = "resx:friends_of_friends", Tooltip = Resources.Text.FB_FriendsOfFriends } };
                case "custom":
                    return new Icon[] { new Icon() { Id = "resx:custom", Tooltip = Resources.Text.FB_Custom } };
                default:
                    return null;
            }
        }
    }
}
