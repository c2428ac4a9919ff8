/*
 * Client proxy for the Messenger contract. Each method passes its arguments unchanged to the
 * channel that ClientBase builds from the binding and address given at construction, and returns
 * the service's reply. The blocking and Task-returning forms of an operation both go through that
 * same channel. Replies carry Error and Warning members, which callers read alongside any payload.
 */
namespace WcfServiceLibrary.Messenger {
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    public partial class MessengerClient : ClientBase<IMessenger>, IMessenger {
        
        /// <summary>
        /// Binding and address are fixed here, and the channel is built from them when Channel is
        /// first used.
        /// </summary>
        public MessengerClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        
        public ResponseOfMessengerConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture) { return base.Channel.GetConfig(zaToken, appCode, appVersion, deviceId, culture); }
        public Task<ResponseOfMessengerConfigdAgBPl0t> GetConfigAsync(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture) { return base.Channel.GetConfigAsync(zaToken, appCode, appVersion, deviceId, culture); }
        public ResponseOfArrayOfMessagedAgBPl0t Get(string token) { return base.Channel.Get(token); }
        public Task<ResponseOfArrayOfMessagedAgBPl0t> GetAsync(string token) { return base.Channel.GetAsync(token); }
        /// <summary>
        /// Takes an array of ids, so one call can cover several messages; UpdateState works the
        /// same way.
        /// </summary>
        public EmptyResponse Delete(string token, string[] id) { return base.Channel.Delete(token, id); }
        public Task<EmptyResponse> DeleteAsync(string token, string[] id) { return base.Channel.DeleteAsync(token, id); }
        public EmptyResponse UpdateState(string token, string[] id, MsgState state) { return base.Channel.UpdateState(token, id, state); }
        public Task<EmptyResponse> UpdateStateAsync(string token, string[] id, MsgState state) { return base.Channel.UpdateStateAsync(token, id, state); }
        public EmptyResponse OnClose(string token) { return base.Channel.OnClose(token); }
        public Task<EmptyResponse> OnCloseAsync(string token) { return base.Channel.OnCloseAsync(token); }
    }
}
