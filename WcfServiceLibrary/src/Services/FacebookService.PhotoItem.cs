/*
 * Converts a dynamic Facebook photo object into the service's Item. It reads every listed image
 * size, reports the widest one's dimensions, and fills in timestamps, a version and the allowed
 * operations for an image file that can only be read.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Facebook;


#endregion

namespace WcfServiceLibrary.Services
{
    partial class FacebookService : IService
    {
     

        /// <summary>
        /// The dynamic argument means misspelled or absent members fail only at run time.
        /// </summary>
        private Item PhotoToItem(dynamic photo)
        {
            var photos = new List<FbPhoto>();
            foreach (dynamic image in photo.images)
            {
                photos.Add(new FbPhoto { Width = image.width, Height = image.height, Url = image.source });
            }

            // Takes the widest image; for widths 130, 720 and 480 it picks 720. Last throws if the
            // photo lists no images.
            var bestPicture = photos.OrderBy(a => a.Width).Last();

            // Version is the tick count of updated_time, or 0 when absent, so it changes whenever
            // the photo is updated. Only GetImage is permitted.
            return new Item
            {
                Id = photo.id,
                DisplayName = photo.id + ".jpg",
                PageUrl = photo.link,
                Type = ItemType.File,
                FileType = FileType.Bitmap,
                CreateTime = (photo.created_time == null ? (DateTime?)null : Convert.ToDateTime(photo.created_time)),
                ModifyTime = (photo.updated_time == null ? (DateTime?)null : Convert.ToDateTime(photo.updated_time)),
                Version = (ulong)(photo.updated_time == null ? 0 : Convert.ToDateTime(photo.updated_time).Ticks),
                ImageInfo = new ImageInfo
                {
                    Type = ImageType.JPEG,
                    Width = (int)bestPicture.Width,
                    Height = (int)bestPicture.Height,                   
               },
                AllowedOperations = new AllowedOperations
                {
                    EnumFiles = false,
                    EnumFolders = false,
                    GetImage = true,
                    UpdateStream = false,
                    SortKeys = null
                },
                CustomOperations = null
            };
        }
    }
}
