namespace WcfServiceLibrary.Messenger {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Messenger.IMessenger")]
    public interface IMessenger {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/GetConfig", ReplyAction="http://tempuri.org/IMessenger/GetConfigResponse")]
        ResponseOfMessengerConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/GetConfig", ReplyAction="http://tempuri.org/IMessenger/GetConfigResponse")]
        System.Threading.Tasks.Task<ResponseOfMessengerConfigdAgBPl0t> GetConfigAsync(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Get", ReplyAction="http://tempuri.org/IMessenger/GetResponse")]
        ResponseOfArrayOfMessagedAgBPl0t Get(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Get", ReplyAction="http://tempuri.org/IMessenger/GetResponse")]
        System.Threading.Tasks.Task<ResponseOfArrayOfMessagedAgBPl0t> GetAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Delete", ReplyAction="http://tempuri.org/IMessenger/DeleteResponse")]
        EmptyResponse Delete(string token, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Delete", ReplyAction="http://tempuri.org/IMessenger/DeleteResponse")]
        System.Threading.Tasks.Task<EmptyResponse> DeleteAsync(string token, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/UpdateState", ReplyAction="http://tempuri.org/IMessenger/UpdateStateResponse")]
        EmptyResponse UpdateState(string token, string[] id, MsgState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/UpdateState", ReplyAction="http://tempuri.org/IMessenger/UpdateStateResponse")]
        System.Threading.Tasks.Task<EmptyResponse> UpdateStateAsync(string token, string[] id, MsgState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/OnClose", ReplyAction="http://tempuri.org/IMessenger/OnCloseResponse")]
        EmptyResponse OnClose(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/OnClose", ReplyAction="http://tempuri.org/IMessenger/OnCloseResponse")]
        System.Threading.Tasks.Task<EmptyResponse> OnCloseAsync(string token);
    }
}
