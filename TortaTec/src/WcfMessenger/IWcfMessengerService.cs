namespace TortaTec.WcfMessenger {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorCode", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ErrorCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownError = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAllowed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequireAuthorization = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountNotFound = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetAccessTokenNotCalled = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TryItAgain = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidAccount = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SharingViolation = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aborted = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPath = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SizeLimitReached = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderIsNotEmpty = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StreamError = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountCredentialsInvalid = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserError = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Renamed = 100000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequiredRefresh = 100001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowBuyButton = 1000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 1000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UICallback = 1000005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfMessenger.IWcfMessengerService", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IWcfMessengerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Ping", ReplyAction="http://tempuri.org/IWcfMessengerService/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Ping", ReplyAction="http://tempuri.org/IWcfMessengerService/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/OnClose", ReplyAction="http://tempuri.org/IWcfMessengerService/OnCloseResponse")]
        void OnClose();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/OnClose", ReplyAction="http://tempuri.org/IWcfMessengerService/OnCloseResponse")]
        System.Threading.Tasks.Task OnCloseAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Init", ReplyAction="http://tempuri.org/IWcfMessengerService/InitResponse")]
        TortaTec.WcfMessenger.Response Init(string culture, string accessToken, string deviceId, string logId, bool develop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Init", ReplyAction="http://tempuri.org/IWcfMessengerService/InitResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfMessenger.Response> InitAsync(string culture, string accessToken, string deviceId, string logId, bool develop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Get", ReplyAction="http://tempuri.org/IWcfMessengerService/GetResponse")]
        TortaTec.WcfMessenger.ResponseOfArrayOfMessage_PF9ytw3G Get();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Get", ReplyAction="http://tempuri.org/IWcfMessengerService/GetResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfMessenger.ResponseOfArrayOfMessage_PF9ytw3G> GetAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Delete", ReplyAction="http://tempuri.org/IWcfMessengerService/DeleteResponse")]
        TortaTec.WcfMessenger.Response Delete(string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Delete", ReplyAction="http://tempuri.org/IWcfMessengerService/DeleteResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfMessenger.Response> DeleteAsync(string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/UpdateState", ReplyAction="http://tempuri.org/IWcfMessengerService/UpdateStateResponse")]
        TortaTec.WcfMessenger.Response UpdateState(string[] id, TortaTec.WcfMessenger.MsgState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/UpdateState", ReplyAction="http://tempuri.org/IWcfMessengerService/UpdateStateResponse")]
        System.Threading.Tasks.Task<TortaTec.WcfMessenger.Response> UpdateStateAsync(string[] id, TortaTec.WcfMessenger.MsgState state);
    }
}
