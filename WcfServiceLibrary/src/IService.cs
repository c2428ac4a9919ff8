/*
 * Declares what a remote service must provide: looking up, listing and searching items by path,
 * creating, deleting, renaming and reordering them, reading file and image streams, moving and
 * copying, editing images and metadata, and controlling transactions. Most members wrap their
 * result in Response or Response<T>.
 */
using System;
using System.Drawing;
using System.IO;

namespace WcfServiceLibrary
{
    /// <summary>
    /// One remote service as WcfApiService sees it. Paths here no longer carry the service id:
    /// an empty path is the service itself.
    /// </summary>
    public interface IService
    {
        string Culture { get; set; }
        bool IsValid();
        /// <summary>
        /// Returns nothing, so a path it rejects can only be reported by throwing.
        /// </summary>
        void CheckPath(string[] path);
        /// <summary>
        /// The reply for an exception thrown inside the service, or null to use the default one.
        /// </summary>
        Response OnError(Exception error, string[] path);

        Response<Item> Get(string[] path);
        Response<Item[]> Enum(string[] path, ItemType filter);
        Response<Item[]> Find(string[] path, string name, ItemType filter);
        /// <summary>
        /// Unlike the overload above, this filters an item array the caller already holds and
        /// returns it bare, without a Response.
        /// </summary>
        Item[] Find(Item[] items, string name, ItemType filter);

        Response<Item> CreateFolder(string[] path, string name);
        Response<Item> CreateFile(string[] path, string name, Stream stream);
        Response Delete(string[] path);
        Response Rename(string[] path, string name);
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);
        Response SortCustom(string[] path, string[] id);
        Response FixOrderAfterParallelUpload(string[] path, string[] id);

        Response<Stream> GetFileStream(string[] path, string name);
        Response<Stream> GetImage(string[] path, int width, int height);
        Response<Item> CallCustomOp(string[] path, string name, ChangeList changes);

        /// <summary>
        /// These checks take a localOnly flag and return a CanDoIt, while Move and Copy below take
        /// only the two paths.
        /// </summary>
        Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly);
        Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly);
        Response<Item> Move(string[] src, string[] dst);
        Response<Item> Copy(string[] src, string[] dst);

        /// <summary>
        /// Replaces the image from a stream; the overload below applies a RotateFlipType instead
        /// and returns the changed Item.
        /// </summary>
        Response UpdateImage(string[] path, Stream stream);
        Response<Item> UpdateImage(string[] path, RotateFlipType rotateFlip, bool isAdobeRgb);
        Response DeleteAltStream(string[] path, string name);
        Response UpdateMetadata(string[] path, string name, string jsonValue);
        Response DeleteAllStreams(string[] path);
        Response DeleteImage(string[] path);

        Response BeginTrans(TransType type);
        Response Rollback();
        Response Commit();
        TransType? Transaction { get; }
    }
}
