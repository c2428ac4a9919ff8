namespace WcfServiceLibrary.Cloud {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemType", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.FlagsAttribute()]
    public enum ItemType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Folder = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransType", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum TransType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Optimistic = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pessimistic = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UICallback.UICallbackCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public enum UICallbackUICallbackCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MoveFromSharedFolder = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Video.State", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public enum VideoState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InQueue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://zps-cloud-api.quaretix.com/zps/v3", ConfigurationName="Cloud.IApi")]
    public interface IApi {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UICallback", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UICallbackResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t1 UICallback(string token, string id, string button);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UICallback", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UICallbackResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t1> UICallbackAsync(string token, string id, string button);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Move", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/MoveResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t1 Move(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Move", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/MoveResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t1> MoveAsync(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetConfig", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetConfigResponse")]
        WcfServiceLibrary.Cloud.ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, WcfServiceLibrary.Messenger.AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetConfig", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetConfigResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfCloudConfigdAgBPl0t> GetConfigAsync(string zaToken, WcfServiceLibrary.Messenger.AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFolder", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFolderResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFolder", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFolderResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> CreateFolderAsync(string token, string[] parent, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Delete", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse Delete(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Delete", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> DeleteAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Restore", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/RestoreResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Restore(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Restore", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/RestoreResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> RestoreAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAltStream", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAltStreamResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse DeleteAltStream(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAltStream", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAltStreamResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> DeleteAltStreamAsync(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAllStreams", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAllStreamsResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse DeleteAllStreams(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAllStreams", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteAllStreamsResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> DeleteAllStreamsAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Copy", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CopyResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Copy", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CopyResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> CopyAsync(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Rename", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/RenameResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse Rename(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Rename", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/RenameResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> RenameAsync(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetAccount", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetAccountResponse")]
        WcfServiceLibrary.Cloud.ResponseOfAccountdAgBPl0t GetAccount(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetAccount", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetAccountResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfAccountdAgBPl0t> GetAccountAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetRoot", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetRootResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetRoot(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetRoot", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetRootResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetRootAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetBin", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetBinResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetBin(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetBin", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetBinResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetBinAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Get", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Get(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Get", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Enum", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/EnumResponse")]
        WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Enum", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/EnumResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t> EnumAsync(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Find", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/FindResponse")]
        WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Find", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/FindResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t> FindAsync(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFile", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFileResponse")]
        WcfServiceLibrary.Cloud.ResponseOfstring CreateFile(string token, System.Nullable<long> size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFile", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CreateFileResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfstring> CreateFileAsync(string token, System.Nullable<long> size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateMetadata", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateMetadataResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateMetadata", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateMetadataResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> UpdateMetadataAsync(string token, string[] path, string name, string jsonValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetMetadata", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetMetadataResponse")]
        WcfServiceLibrary.Cloud.ResponseOfstring GetMetadata(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetMetadata", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/GetMetadataResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfstring> GetMetadataAsync(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteImage", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteImageResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteImage", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/DeleteImageResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> DeleteImageAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateImage", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateImageResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateImage", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/UpdateImageResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> UpdateImageAsync(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/BeginTrans", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/BeginTransResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse BeginTrans(string token, WcfServiceLibrary.Cloud.TransType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/BeginTrans", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/BeginTransResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> BeginTransAsync(string token, WcfServiceLibrary.Cloud.TransType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Rollback", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/RollbackResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse Rollback(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Rollback", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/RollbackResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> RollbackAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Commit", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CommitResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse Commit(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/Commit", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/CommitResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> CommitAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/OnClose", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/OnCloseResponse")]
        WcfServiceLibrary.Messenger.EmptyResponse OnClose(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://zps-cloud-api.quaretix.com/zps/v3/IApi/OnClose", ReplyAction="http://zps-cloud-api.quaretix.com/zps/v3/IApi/OnCloseResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Messenger.EmptyResponse> OnCloseAsync(string token);
    }
}
