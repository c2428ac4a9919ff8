/*
 * Service contract for the API host. Clients address items by a string[] path and get most results
 * wrapped in Response or Response<T>. Large payloads go inline as byte[], through a pipe name in
 * the Pipe_ operations, or through a file path in the File_ operations. No operation sets
 * IsOneWay, so even the void calls wait for the service's reply before returning.
 */
using System.ServiceModel;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Sessions are required: each client channel gets its own WcfApiService with the state set
    /// by Init. The default namespace keeps the tempuri.org actions the client was built with.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IWcfApiService
    {
        [OperationContract]
        void RefreshAuthorization();

        /// <summary>
        /// Carries no data, so a completed call shows only that the channel reached the service.
        /// This is the kind of ping ZpsHost.Connection.CreateClient retries every 200 ms until its
        /// timeout.
        /// </summary>
        [OperationContract]
        void Ping();

        /// <summary>
        /// filter is an ItemType bit set; passing ItemType.All, which is -1, leaves every bit set.
        /// </summary>
        [OperationContract]
        Response<Change[]> GetChanges(string[] path, long time, ItemType filter);

        [OperationContract]
        Response<Item> Get(string[] path);

        [OperationContract]
        Response<Item[]> Enum(string[] path, ItemType filter);

        [OperationContract]
        Response<Item[]> Find(string[] path, string name, ItemType filter);

        [OperationContract]
        Response<Item> CreateFolder(string[] path, string name);

        /// <summary>
        /// bytes travel inside the message, so their size is bounded by the binding's maximum
        /// received message size; the Pipe_ and File_ variants pass only a name.
        /// </summary>
        [OperationContract]
        Response<Item> CreateFile(string[] path, string name, byte[] bytes);

        [OperationContract]
        Response Delete(string[] path);

        [OperationContract]
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);

        [OperationContract]
        Response SortCustom(string[] path, string[] id);

        [OperationContract]
        Response FixOrderAfterParallelUpload(string[] path, string[] id);

        [OperationContract]
        Response Rename(string[] path, string name);

        [OperationContract]
        Response UpdateFileStream(string[] path, byte[] bytes, string streamName);

        [OperationContract]
        Response<byte[]> GetFileStream(string[] path, string name);

        [OperationContract]
        Response<byte[]> GetImage(string[] path, int maxWidth, int maxHeight);

        [OperationContract]
        Response<Item> CallCustomOp(string[] path, string name);

        [OperationContract]
        void RemoveFromCache(string[] path);

        [OperationContract]
        void OpenConsole();

        /// <summary>
        /// Returns a string where GetImage returns the image bytes in the reply.
        /// </summary>
        [OperationContract]
        Response<string> Pipe_GetImage(string[] path, int maxWidth, int maxHeight);

        [OperationContract]
        Response Pipe_UpdateImage(string[] path, string pipeName);

        [OperationContract]
        Response<Item> Pipe_CreateFile(string[] path, string name, string pipeName);

        [OperationContract]
        Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName);

        [OperationContract]
        Response<string> Pipe_GetFileStream(string[] path, string name);

        [OperationContract]
        Response<Item> File_CreateFile(string[] path, string name, string filePath);

        [OperationContract]
        Response<Item> File_UpdateFileStream(string[] path, string filePath, string streamName);

        [OperationContract]
        Response DeleteAltStream(string[] path, string name);

        [OperationContract]
        Response UpdateMetadata(string[] path, string name, string jsonValue);

        [OperationContract]
        Response<string> GetMetadata(string[] path, string name);

        /// <summary>
        /// The reply is a CanDoIt: No, Yes_OnServer or Yes_OnClient.
        /// </summary>
        [OperationContract]
        Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly);

        [OperationContract]
        Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly);

        [OperationContract]
        Response<Item> Move(string[] src, string[] dst);

        [OperationContract]
        Response<Item> Copy(string[] src, string[] dst);

        [OperationContract]
        Response Timeout(int timeout);

        [OperationContract]
        Response<byte[]> GetIconStream(string id);

        [OperationContract]
        Response DeleteAllStreams(string[] path);

        [OperationContract]
        Response DeleteImage(string[] path);

        /// <summary>
        /// type is Optimistic (0) or Pessimistic (1); Rollback and Commit take the same kind of
        /// path.
        /// </summary>
        [OperationContract]
        Response BeginTrans(string[] path, TransType type);

        [OperationContract]
        Response Rollback(string[] path);

        [OperationContract]
        Response Commit(string[] path);

        /// <summary>
        /// RotateFlipType comes from System.Drawing, so both sides of the contract need that
        /// assembly to serialize this call.
        /// </summary>
        [OperationContract]
        Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb);

        [OperationContract]
        void OnClose();

        [OperationContract]
        void SetOfflineMode(bool value);

        [OperationContract]
        Response Init(string culture, string accessToken, string deviceId, string logId, bool develop);

        [OperationContract]
        void Sleep(int ms);

        /// <summary>
        /// state is Running (1) or Paused (2); ChangesState has no 0 member.
        /// </summary>
        [OperationContract]
        void SetChanges(ChangesState state);

        [OperationContract]
        Response<Video> GetVideo(string[] path);

        [OperationContract]
        bool IsBeta();

        [OperationContract]
        void OnAuthorize(string[] path);
    }
}
