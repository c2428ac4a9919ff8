namespace TortaTec.WcfService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfService.IWcfApiService", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IWcfApiService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RefreshAuthorization", ReplyAction="http://tempuri.org/IWcfApiService/RefreshAuthorizationResponse")]
        void RefreshAuthorization();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RefreshAuthorization", ReplyAction="http://tempuri.org/IWcfApiService/RefreshAuthorizationResponse")]
        System.Threading.Tasks.Task RefreshAuthorizationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Ping", ReplyAction="http://tempuri.org/IWcfApiService/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Ping", ReplyAction="http://tempuri.org/IWcfApiService/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetChanges", ReplyAction="http://tempuri.org/IWcfApiService/GetChangesResponse")]
        TortaTec.WcfService.ResponseOfArrayOfChange3lbZ_Slvs GetChanges(string[] path, long time, TortaTec.WcfService.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetChanges", ReplyAction="http://tempuri.org/IWcfApiService/GetChangesResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfChange3lbZ_Slvs> GetChangesAsync(string[] path, long time, TortaTec.WcfService.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Get", ReplyAction="http://tempuri.org/IWcfApiService/GetResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Get(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Get", ReplyAction="http://tempuri.org/IWcfApiService/GetResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> GetAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Enum", ReplyAction="http://tempuri.org/IWcfApiService/EnumResponse")]
        TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs Enum(string[] path, TortaTec.WcfService.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Enum", ReplyAction="http://tempuri.org/IWcfApiService/EnumResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs> EnumAsync(string[] path, TortaTec.WcfService.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Find", ReplyAction="http://tempuri.org/IWcfApiService/FindResponse")]
        TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs Find(string[] path, string name, TortaTec.WcfService.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Find", ReplyAction="http://tempuri.org/IWcfApiService/FindResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfArrayOfItem3lbZ_Slvs> FindAsync(string[] path, string name, TortaTec.WcfService.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFolder", ReplyAction="http://tempuri.org/IWcfApiService/CreateFolderResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFolder(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFolder", ReplyAction="http://tempuri.org/IWcfApiService/CreateFolderResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFolderAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/CreateFileResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CreateFile(string[] path, string name, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/CreateFileResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CreateFileAsync(string[] path, string name, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Delete", ReplyAction="http://tempuri.org/IWcfApiService/DeleteResponse")]
        TortaTec.WcfService.Response Delete(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Delete", ReplyAction="http://tempuri.org/IWcfApiService/DeleteResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortByKey", ReplyAction="http://tempuri.org/IWcfApiService/SortByKeyResponse")]
        TortaTec.WcfService.Response SortByKey(string[] path, string key, bool descOrNewToBegin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortByKey", ReplyAction="http://tempuri.org/IWcfApiService/SortByKeyResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortByKeyAsync(string[] path, string key, bool descOrNewToBegin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortCustom", ReplyAction="http://tempuri.org/IWcfApiService/SortCustomResponse")]
        TortaTec.WcfService.Response SortCustom(string[] path, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SortCustom", ReplyAction="http://tempuri.org/IWcfApiService/SortCustomResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> SortCustomAsync(string[] path, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/FixOrderAfterParallelUpload", ReplyAction="http://tempuri.org/IWcfApiService/FixOrderAfterParallelUploadResponse")]
        TortaTec.WcfService.Response FixOrderAfterParallelUpload(string[] path, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/FixOrderAfterParallelUpload", ReplyAction="http://tempuri.org/IWcfApiService/FixOrderAfterParallelUploadResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> FixOrderAfterParallelUploadAsync(string[] path, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rename", ReplyAction="http://tempuri.org/IWcfApiService/RenameResponse")]
        TortaTec.WcfService.Response Rename(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rename", ReplyAction="http://tempuri.org/IWcfApiService/RenameResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> RenameAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/UpdateFileStreamResponse")]
        TortaTec.WcfService.Response UpdateFileStream(string[] path, byte[] bytes, string streamName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/UpdateFileStreamResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> UpdateFileStreamAsync(string[] path, byte[] bytes, string streamName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/GetFileStreamResponse")]
        TortaTec.WcfService.ResponseOfbase64Binary GetFileStream(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/GetFileStreamResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetFileStreamAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetImage", ReplyAction="http://tempuri.org/IWcfApiService/GetImageResponse")]
        TortaTec.WcfService.ResponseOfbase64Binary GetImage(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetImage", ReplyAction="http://tempuri.org/IWcfApiService/GetImageResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetImageAsync(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CallCustomOp", ReplyAction="http://tempuri.org/IWcfApiService/CallCustomOpResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs CallCustomOp(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CallCustomOp", ReplyAction="http://tempuri.org/IWcfApiService/CallCustomOpResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CallCustomOpAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RemoveFromCache", ReplyAction="http://tempuri.org/IWcfApiService/RemoveFromCacheResponse")]
        void RemoveFromCache(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/RemoveFromCache", ReplyAction="http://tempuri.org/IWcfApiService/RemoveFromCacheResponse")]
        System.Threading.Tasks.Task RemoveFromCacheAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OpenConsole", ReplyAction="http://tempuri.org/IWcfApiService/OpenConsoleResponse")]
        void OpenConsole();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OpenConsole", ReplyAction="http://tempuri.org/IWcfApiService/OpenConsoleResponse")]
        System.Threading.Tasks.Task OpenConsoleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetImageResponse")]
        TortaTec.WcfService.ResponseOfstring Pipe_GetImage(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetImageResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetImageAsync(string[] path, int maxWidth, int maxHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateImageResponse")]
        TortaTec.WcfService.Response Pipe_UpdateImage(string[] path, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateImage", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateImageResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> Pipe_UpdateImageAsync(string[] path, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_CreateFileResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Pipe_CreateFile(string[] path, string name, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_CreateFileResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> Pipe_CreateFileAsync(string[] path, string name, string pipeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStreamResponse")]
        TortaTec.WcfService.Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_UpdateFileStreamResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> Pipe_UpdateFileStreamAsync(string[] path, string pipeName, string streamName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetFileStreamResponse")]
        TortaTec.WcfService.ResponseOfstring Pipe_GetFileStream(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Pipe_GetFileStream", ReplyAction="http://tempuri.org/IWcfApiService/Pipe_GetFileStreamResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> Pipe_GetFileStreamAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/File_CreateFileResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_CreateFile(string[] path, string name, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_CreateFile", ReplyAction="http://tempuri.org/IWcfApiService/File_CreateFileResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_CreateFileAsync(string[] path, string name, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/File_UpdateFileStreamResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs File_UpdateFileStream(string[] path, string filePath, string streamName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/File_UpdateFileStream", ReplyAction="http://tempuri.org/IWcfApiService/File_UpdateFileStreamResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> File_UpdateFileStreamAsync(string[] path, string filePath, string streamName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/DeleteAltStream", ReplyAction="http://tempuri.org/IWcfApiService/DeleteAltStreamResponse")]
        TortaTec.WcfService.Response DeleteAltStream(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/DeleteAltStream", ReplyAction="http://tempuri.org/IWcfApiService/DeleteAltStreamResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAltStreamAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateMetadata", ReplyAction="http://tempuri.org/IWcfApiService/UpdateMetadataResponse")]
        TortaTec.WcfService.Response UpdateMetadata(string[] path, string name, string jsonValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateMetadata", ReplyAction="http://tempuri.org/IWcfApiService/UpdateMetadataResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> UpdateMetadataAsync(string[] path, string name, string jsonValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetMetadata", ReplyAction="http://tempuri.org/IWcfApiService/GetMetadataResponse")]
        TortaTec.WcfService.ResponseOfstring GetMetadata(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetMetadata", ReplyAction="http://tempuri.org/IWcfApiService/GetMetadataResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfstring> GetMetadataAsync(string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanMove", ReplyAction="http://tempuri.org/IWcfApiService/CanMoveResponse")]
        TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs CanMove(string[] src, string[] dst, bool localOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanMove", ReplyAction="http://tempuri.org/IWcfApiService/CanMoveResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs> CanMoveAsync(string[] src, string[] dst, bool localOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanCopy", ReplyAction="http://tempuri.org/IWcfApiService/CanCopyResponse")]
        TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs CanCopy(string[] src, string[] dst, bool localOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/CanCopy", ReplyAction="http://tempuri.org/IWcfApiService/CanCopyResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfCanDoIt3lbZ_Slvs> CanCopyAsync(string[] src, string[] dst, bool localOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Move", ReplyAction="http://tempuri.org/IWcfApiService/MoveResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Move(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Move", ReplyAction="http://tempuri.org/IWcfApiService/MoveResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> MoveAsync(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Copy", ReplyAction="http://tempuri.org/IWcfApiService/CopyResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs Copy(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Copy", ReplyAction="http://tempuri.org/IWcfApiService/CopyResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> CopyAsync(string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Timeout", ReplyAction="http://tempuri.org/IWcfApiService/TimeoutResponse")]
        TortaTec.WcfService.Response Timeout([System.ServiceModel.MessageParameterAttribute(Name="timeout")] int timeout1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Timeout", ReplyAction="http://tempuri.org/IWcfApiService/TimeoutResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> TimeoutAsync(int timeout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetIconStream", ReplyAction="http://tempuri.org/IWcfApiService/GetIconStreamResponse")]
        TortaTec.WcfService.ResponseOfbase64Binary GetIconStream(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetIconStream", ReplyAction="http://tempuri.org/IWcfApiService/GetIconStreamResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfbase64Binary> GetIconStreamAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/DeleteAllStreams", ReplyAction="http://tempuri.org/IWcfApiService/DeleteAllStreamsResponse")]
        TortaTec.WcfService.Response DeleteAllStreams(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/DeleteAllStreams", ReplyAction="http://tempuri.org/IWcfApiService/DeleteAllStreamsResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteAllStreamsAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/DeleteImage", ReplyAction="http://tempuri.org/IWcfApiService/DeleteImageResponse")]
        TortaTec.WcfService.Response DeleteImage(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/DeleteImage", ReplyAction="http://tempuri.org/IWcfApiService/DeleteImageResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> DeleteImageAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/BeginTrans", ReplyAction="http://tempuri.org/IWcfApiService/BeginTransResponse")]
        TortaTec.WcfService.Response BeginTrans(string[] path, TortaTec.WcfService.TransType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/BeginTrans", ReplyAction="http://tempuri.org/IWcfApiService/BeginTransResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> BeginTransAsync(string[] path, TortaTec.WcfService.TransType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rollback", ReplyAction="http://tempuri.org/IWcfApiService/RollbackResponse")]
        TortaTec.WcfService.Response Rollback(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Rollback", ReplyAction="http://tempuri.org/IWcfApiService/RollbackResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> RollbackAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Commit", ReplyAction="http://tempuri.org/IWcfApiService/CommitResponse")]
        TortaTec.WcfService.Response Commit(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Commit", ReplyAction="http://tempuri.org/IWcfApiService/CommitResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> CommitAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateImage", ReplyAction="http://tempuri.org/IWcfApiService/UpdateImageResponse")]
        TortaTec.WcfService.ResponseOfItem3lbZ_Slvs UpdateImage(string[] path, TortaTec.WcfService.RotateFlipType rotateFlip, bool isAdobeRgb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/UpdateImage", ReplyAction="http://tempuri.org/IWcfApiService/UpdateImageResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfItem3lbZ_Slvs> UpdateImageAsync(string[] path, TortaTec.WcfService.RotateFlipType rotateFlip, bool isAdobeRgb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OnClose", ReplyAction="http://tempuri.org/IWcfApiService/OnCloseResponse")]
        void OnClose();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OnClose", ReplyAction="http://tempuri.org/IWcfApiService/OnCloseResponse")]
        System.Threading.Tasks.Task OnCloseAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetOfflineMode", ReplyAction="http://tempuri.org/IWcfApiService/SetOfflineModeResponse")]
        void SetOfflineMode(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetOfflineMode", ReplyAction="http://tempuri.org/IWcfApiService/SetOfflineModeResponse")]
        System.Threading.Tasks.Task SetOfflineModeAsync(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Init", ReplyAction="http://tempuri.org/IWcfApiService/InitResponse")]
        TortaTec.WcfService.Response Init(string culture, string accessToken, string deviceId, string logId, bool develop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Init", ReplyAction="http://tempuri.org/IWcfApiService/InitResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.Response> InitAsync(string culture, string accessToken, string deviceId, string logId, bool develop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Sleep", ReplyAction="http://tempuri.org/IWcfApiService/SleepResponse")]
        void Sleep(int ms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/Sleep", ReplyAction="http://tempuri.org/IWcfApiService/SleepResponse")]
        System.Threading.Tasks.Task SleepAsync(int ms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetChanges", ReplyAction="http://tempuri.org/IWcfApiService/SetChangesResponse")]
        void SetChanges(TortaTec.WcfService.ChangesState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/SetChanges", ReplyAction="http://tempuri.org/IWcfApiService/SetChangesResponse")]
        System.Threading.Tasks.Task SetChangesAsync(TortaTec.WcfService.ChangesState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetVideo", ReplyAction="http://tempuri.org/IWcfApiService/GetVideoResponse")]
        TortaTec.WcfService.ResponseOfVideo3lbZ_Slvs GetVideo(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/GetVideo", ReplyAction="http://tempuri.org/IWcfApiService/GetVideoResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfService.ResponseOfVideo3lbZ_Slvs> GetVideoAsync(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/IsBeta", ReplyAction="http://tempuri.org/IWcfApiService/IsBetaResponse")]
        bool IsBeta();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/IsBeta", ReplyAction="http://tempuri.org/IWcfApiService/IsBetaResponse")]
        System.Threading.Tasks.Task<bool> IsBetaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OnAuthorize", ReplyAction="http://tempuri.org/IWcfApiService/OnAuthorizeResponse")]
        void OnAuthorize(string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfApiService/OnAuthorize", ReplyAction="http://tempuri.org/IWcfApiService/OnAuthorizeResponse")]
        System.Threading.Tasks.Task OnAuthorizeAsync(string[] path);
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ImageType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JPEG = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ItemType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = -1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Folder = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Root = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Service = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bin = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Share = 32,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shared = 64,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trial = 128,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotateFlipType", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    public enum RotateFlipType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipNone = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipNone = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipNone = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipX = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipX = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipX = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipX = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipY = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipY = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipY = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipY = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipXY = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipXY = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipXY = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipXY = 1,
    }
}
