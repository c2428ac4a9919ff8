using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

using Facebook;

namespace WcfServiceLibrary.Services
{
	/// <summary>
	/// Facebook web service wrapper
	/// </summary>
	partial class FacebookService : IService
	{
		#region Supported methods

		/// <summary>
		/// Get image with specific width and height. Function will return as close to size given as possible
		/// </summary>
		/// <param name="path">valid path inside service including any metadata</param>
		/// <param name="width">minimal image width</param>
		/// <param name="height">minimal image hight</param>
		/// <returns>collection of image stream and metadata collection for it</returns>
		public Response<Stream> GetImage(string[] path, int width, int height)
		{
			CheckPath(path);
			// The checks run in the order account, album, photo, and the first one that matches
			// returns.
			if (IsAccount(path))
			{
				// With redirect=0 the Graph API returns JSON whose data.url holds the picture
				// address instead of redirecting to the image bytes, so the stream is opened from
				// that address.
				dynamic me = fb.Get("me/picture?type=large&redirect=0");
				dynamic error = CheckResult(me);
				if (error != null)
					return error;

				return new Response { Result = Helper.OpenStreamUrl(me.data.url) };
			}

			if (IsAlbum(path))
			{
				// The last path segment is used as the album's Graph node id.
				dynamic cover = fb.Get(string.Format("{0}/picture?type=album&redirect=0", path.Last()));
				dynamic error = CheckResult(cover);
				if (error != null)
					return error;

				return new Response { Result = Helper.OpenStreamUrl(cover.data.url) };
			}

			if (IsPhoto(path))
			{
				// Only the images field is requested; each entry gives one stored size of the same
				// photo.
				dynamic photo = fb.Get(string.Format("/{0}?fields=images", path.Last()));
				 
				List<FbPhoto> photos = new List<FbPhoto>();
				// Each entry's height and source are copied into an FbPhoto so the sizes can be
				// sorted.
				foreach (var image in photo.images)
				{
					photos.Add(new FbPhoto() { Height = image.height, Url = image.source });
				}

				// Choose the smallest rendition at least as tall as the requested height, and if
				// none is tall enough, the tallest one. Only height is compared and width plays no
				// part. Example: renditions of 130, 480 and 720 pixels with height 500 give 720;
				// with height 300 they give 480; with height 1000 they also give 720.
				var tallEnough = photos.Where(a => a.Height >= height).OrderBy(a => a.Height);

				string url = (tallEnough.Count() > 0 ? tallEnough.First().Url : photos.OrderBy(a => a.Height).Last().Url);
				return new Response() { Result = Helper.OpenStreamUrl(url, null) };
			}

			// A path that is not an account, album or photo is refused.
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// One stored size of a photo, as read from the images field.
		/// </summary>
		private class FbPhoto
		{
			public Int64 Width { get; set; }

			public Int64 Height { get; set; }

			public string Url { get; set; }
		}
		#endregion

		#region Unsupported methods
		public Response<Item> CallCustomOp(string[] path, string name, ChangeList changes)
		{
			return Response<object>.NotAllowed;
		}

		public static string[] SupportedFormats = new string[] { ".jpg", ".jpeg", ".jpe", ".thm", ".jps" };

		/// <summary>
		/// Checks if Move operation can be done for given paths
		/// </summary>
		/// <param name="src">valid source path inside service including any metadata</param>
		/// <param name="dst">valid destination path inside service including any metadata</param>
		/// <returns>service response with result telling if move operation could be called with arguments specified</returns>
		public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
		{
			// Moving is never offered, whatever the paths or localOnly.
			return new Response() { Result = CanDoIt.No };
		}

		/// <summary>
		/// Checks if Copy operation can be done for given paths
		/// </summary>
		/// <param name="src">valid source path inside service including any metadata</param>
		/// <param name="dst">valid destination path inside service including any metadata</param>
		/// <returns>service response with result telling if copy operation could be called with arguments specified</returns>
		public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
		{
			// Copying is never offered, whatever the paths or localOnly.
			return new Response() { Result = CanDoIt.No };
		}

		/// <summary>
		/// Move one path to another.
		/// </summary>
		/// <param name="src">valid source path inside service including any metadata</param>
		/// <param name="dst">valid destination path inside service including any metadata</param>
		/// <returns>service response with move destination item and result</returns>
		public Response<Item> Move(string[] src, string[] dst)
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Copy path into another. NOTE: Copying folder/album will also copy all subitems into another folder/album.
		/// </summary>
		/// <param name="src">valid source path inside service including any metadata</param>
		/// <param name="dst">valid destination path inside service including any metadata</param>
		/// <returns>service response with copy destination item and result</returns>
		public Response<Item> Copy(string[] src, string[] dst)
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Update image and metadata of specified path
		/// </summary>
		/// <param name="path">valid path inside service to image including metadata</param>
		/// <param name="stream">stream representing new image - should be handled by the method and proper error should be returned</param>
		/// <returns>service response with result</returns>
		public Response UpdateImage(string[] path, Stream stream)
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Delete stream on specified path in service
		/// </summary>
		/// <param name="path">path to stream - should be handled by the method and proper error should be returned</param>
		/// <param name="name">name of the stream to be deleted - should be handled by the method and proper error should be returned</param>
		public Response DeleteAltStream(string[] path, string name)
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Update metadata of specified path but don't do anything with actual underlying item
		/// </summary>
		/// <param name="path">valid path inside service including metadata</param>
		/// <param name="name">name of the metadata field</param>
		/// <param name="jsonValue">new value serialized to JSON</param>
		public Response UpdateMetadata(string[] path, string name, string jsonValue)
		{
			return Response<object>.NotAllowed;
		}


		/// <summary>
		/// Delete all streams of specifed item
		/// </summary>
		/// <param name="path">path to delete stream to - should be handled by the method and proper error should be returned</param>
		/// <returns>service response with result</returns>
		public Response DeleteAllStreams(string[] path)
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Delete image from service
		/// </summary>
		/// <param name="path">path to file or folder to be deleted</param>
		/// <returns>service response with result</returns>
		public Response DeleteImage(string[] path)
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Start new transaction and lock underlyning source for all commands done until Commit or Rollback return
		/// </summary>
		/// <param name="type">transaction type to start</param>
		/// <returns>service response with result</returns>
		public Response BeginTrans(TransType type)
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Rollback everything done in scope of the transaction
		/// </summary>
		public Response Rollback()
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Commit everything done in scope of the transaction and close the transaction
		/// </summary>
		public Response Commit()
		{
			return Response<object>.NotAllowed;
		}

		/// <summary>
		/// Always null, because BeginTrans refuses every request and no transaction can be open.
		/// </summary>
		public TransType? Transaction
		{
			get { return null; }
		}
		#endregion

		#region Helpers

		/// <summary>
		/// Rotate image. Specific serivces can ignore some metadata information and don't fix it if result is not same a.u. for XMP rotation.
		/// </summary>
		/// <param name="path">path to image - should be handled by the method and proper error should be returned</param>
		/// <param name="rotateFlip">rotation to be performed</param>
		/// <param name="isAdobeRgb">true if adobeRGB mode</param>
		/// <returns>service response with result</returns>
		public Response<Item> UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb)
		{
			return Response<object>.NotAllowed;
		}

		public Item[] Find(Item[] items, string name, ItemType filter)
		{
			// Matches whole display names, ignoring case, not substrings.
			return items.Where(a => string.Compare(a.DisplayName, name, true) == 0).ToArray();
		}

		public Response<Item[]> Find(string[] path, string name, ItemType filter)
		{
			// Lists the children of the path first; a failed listing is returned as it is.
			var response = Enum(path, filter);

			if (!response.IsOK)
				return response;

			// The result is filtered in place on the same response object.
			response.Result = Find(response.Result, name, filter);
			return response;
		}
		#endregion

		private void StoreLastToken()
		{
			// Overwrites any token stored earlier for the same zaid.
			LastToken[zaid] = fbToken;
		}
	}
}
