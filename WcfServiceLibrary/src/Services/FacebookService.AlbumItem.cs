/*
 * Converts a dynamic Facebook album into a folder Item with its counts, timestamps, a fixed custom
 * sort key, a fixed 180×180 JPEG image and operations limited mainly to enumerating files and
 * getting images.
 */
using Facebook;
using System;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using System.Net.Http;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary.Services
{
	partial class FacebookService : IService
	{
		private Item AlbumToItem(dynamic album)
		{
			Item item = new Item();
			item.Id = (string)album.id;
			item.DisplayName = (string)album.name;
			item.PageUrl = (string)album.link;
			item.Type = ItemType.Folder;
			// A missing album count stays null rather than zero.
			item.Files = (long?)album.count;
			item.Folders = 0;
			item.CreateTime = album.created_time == null ? null : Convert.ToDateTime(album.created_time);
			item.ModifyTime = album.updated_time == null ? null : Convert.ToDateTime(album.updated_time);
			// Version is the update time in ticks, or 0 when there is no update time.
			item.Version = (ulong)(album.updated_time == null ? 0 : Convert.ToDateTime(album.updated_time).Ticks);
			item.Sorting = new SortKey { DescOrNewToBegin = false, Key = "custom", DisplayName = Text.Z_SortKeys_Photos_Custom, };
			item.ImageInfo = new ImageInfo { Type = ImageType.JPEG, Width = 180, Height = 180, };
			item.AllowedOperations = new AllowedOperations { SupportedFormats = SupportedFormats, EnumFiles = true, EnumFolders = false, Delete = false, GetImage = true, SortKeys = null, UpdateStream = false };
			item.CustomOperations = null;
			item.Icons = ToIcons(album.privacy);
			// Matched by exact display name, so a renamed or localized album keeps its CreateFile
			// setting.
			if (item.DisplayName == "Profile Pictures")
			{
				item.AllowedOperations.CreateFile = null;
			}
			return item;
		}
	}
}
