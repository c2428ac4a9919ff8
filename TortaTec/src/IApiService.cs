/*
 * Declares the COM-visible contract of the service as a dual interface. Its operations address
 * items by a path given as a string array, and most of them return a Response object. Several
 * operations come in variants that differ only in how content is passed: a byte array, a file path
 * or a pipe name. Init carries culture, access token, device and log ids, version and timeout
 * settings in one call. LastError, ID and State expose per-instance values through properties.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace TortaTec
{
    #pragma warning disable 1591

    #region Interfaces
    /// <summary>
    /// The fixed Guid keeps the interface id stable for COM clients. As a dual interface it is
    /// reached through both IDispatch and the vtable, so reordering members or inserting one in the
    /// middle changes the layout that compiled clients depend on.
    /// </summary>
    [Guid("7AF38813-9A44-4415-8773-5DB004E79C61"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IApiService
    {
        void Ping();

        void Close();

        void RemoveFromCache(string[] Path);

        void RefreshAuthorization();

        /// <summary>
        /// filter is an ItemType flag set: Folder | File (3) asks for both kinds, and ItemType.All
        /// (-1, every bit set) matches any. firstNumber is a long, the same type as IChange.Number
        /// and IResponse.ChangeNumber.
        /// </summary>
        Response GetChanges(
            string[] Path,
            long firstNumber,
            ItemType filter);

        Response Get(string[] Path);

        Response Enum(
            string[] Path,
            ItemType filter);

        Response Find(
            string[] Path,
            string Name,
            ItemType filter);

        Response CreateFolder(
            string[] Path,
            string Name);

        Response CreateFile(
            string[] Path,
            string Name,
            byte[] bytes);

        Response Delete(string[] Path);

        Response Rename(
            string[] Path,
            string Name);

        /// <summary>
        /// Name comes after the bytes here, matching the streamName that comes last in
        /// File_UpdateFileStream and Pipe_UpdateFileStream.
        /// </summary>
        Response UpdateFileStream(
            string[] Path,
            byte[] bytes,
            string Name);

        Response GetFileStream(
            string[] Path,
            string Name);

        Response GetImage(
            string[] Path,
            int maxWidth,
            int maxHeight);

        Response CallCustomOp(
            string[] Path,
            string Name);

        string LastError { get; set; }

        Response TestError();

        void OpenConsole();

        string ID { get; set; }

        /// <summary>
        /// The Pipe_ and File_ members mirror the plain stream and image operations. Their create
        /// and update forms take a pipe name or file path string where the plain ones take a byte
        /// array.
        /// </summary>
        Response Pipe_GetFileStream(
            string[] Path,
            string streamName);

        Response Pipe_GetImage(
            string[] Path,
            int maxWidth,
            int maxHeight);

        Response File_CreateFile(
            string[] Path,
            string Name,
            string filePath);

        /// <summary>
        /// filePath and streamName are both strings, so swapping them compiles without error.
        /// </summary>
        Response File_UpdateFileStream(
            string[] Path,
            string filePath,
            string streamName);

        /// <summary>
        /// CanMove and CanCopy take the same source and destination paths as Move and Copy, plus a
        /// localOnly switch.
        /// </summary>
        Response CanMove(
            string[] src,
            string[] dst,
            bool localOnly);

        Response CanCopy(
            string[] src,
            string[] dst,
            bool localOnly);

        Response Move(
            string[] src,
            string[] dst);

        Response Copy(
            string[] src,
            string[] dst);

        /// <summary>
        /// Key and DescOrNewToBegin share their names with the fields of ISortKey.
        /// </summary>
        Response SortByKey(
            string[] Path,
            string Key,
            bool DescOrNewToBegin);

        Response SortCustom(
            string[] Path,
            string[] Id);

        Response Pipe_CreateFile(
            string[] Path,
            string Name,
            string pipeName);

        Response Pipe_UpdateFileStream(
            string[] Path,
            string pipeName,
            string streamName);

        Response Timeout(
            int timeout);

        Response GetIconStream(
            string Id);

        Response Pipe_UpdateImage(
            string[] Path,
            string pipeName);

        Response UpdateMetadata(
            string[] Path,
            string Name,
            string jsonValue);

        /// <summary>
        /// Rollback and Commit take only a path, so they are matched to a BeginTrans by path.
        /// Optimistic is 0, the default TransType.
        /// </summary>
        Response BeginTrans(
            string[] Path,
            TransType Type);

        Response Rollback(string[] Path);

        Response Commit(string[] Path);

        ServiceState State { get; }

        Response DeleteAllStreams(string[] Path);

        Response DeleteAltStream(
            string[] Path,
            string Name);

        /// <summary>
        /// rotateFlip uses System.Drawing.RotateFlipType, which is why that namespace is imported.
        /// </summary>
        Response UpdateImage(
            string[] Path,
            RotateFlipType rotateFlip,
            bool isAdobeRgb);

        Response GetMetadata(
            string[] Path,
            string Name);

        void SetOfflineMode(bool value);

        /// <summary>
        /// IMessengerService.Init takes the same values except useDirectCall. zpsHostTimeout shares
        /// its name with ErrorCode.ZpsHostTimeout.
        /// </summary>
        Response Init(
            string culture,
            string accessToken,
            string deviceId,
            string logId,
            bool useDirectCall,
            string Version,
            int zpsHostTimeout,
            bool develop);

        void Sleep(int ms);

        void SetChanges(ChangesState state);

        Response GetVideo(
            string[] path);

        bool IsBeta();

        void OnAuthorize(
            string[] path);

        /// <summary>
        /// Takes a path and an id array, the same shape as SortCustom.
        /// </summary>
        Response FixOrderAfterParallelUpload(
            string[] path,
            string[] id);
    }
    #endregion
}
