/*
 * Client proxy for the messenger service: each synchronous method and its Task-returning twin pass
 * their arguments unchanged to the channel that ClientBase holds and return the service's reply.
 * Ping and OnClose return nothing. Init passes a culture, an access token, a device id, a log id
 * and a develop flag. Get fetches messages, and Delete and UpdateState take arrays of message ids.
 */
namespace TortaTec.WcfMessenger {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WcfMessengerServiceClient : System.ServiceModel.ClientBase<TortaTec.WcfMessenger.IWcfMessengerService>, TortaTec.WcfMessenger.IWcfMessengerService {

        /// <summary>
        /// Takes the endpoint from the application's configuration file; the constructors that take
        /// a name pick one endpoint there, and may override its address.
        /// </summary>
        public WcfMessengerServiceClient() {
        }

        public WcfMessengerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public WcfMessengerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WcfMessengerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Builds the endpoint entirely from code, so no configuration entry is needed.
        /// </summary>
        public WcfMessengerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void Ping() {
            // ClientBase creates and opens the channel on first use; a service that can't be
            // reached, or a fault, surfaces here as an exception and not as a Response.
            base.Channel.Ping();
        }

        public System.Threading.Tasks.Task PingAsync() {
            return base.Channel.PingAsync();
        }

        public void OnClose() {
            base.Channel.OnClose();
        }

        public System.Threading.Tasks.Task OnCloseAsync() {
            return base.Channel.OnCloseAsync();
        }

        public TortaTec.WcfMessenger.Response Init(string culture, string accessToken, string deviceId, string logId, bool develop) {
            return base.Channel.Init(culture, accessToken, deviceId, logId, develop);
        }

        public System.Threading.Tasks.Task<TortaTec.WcfMessenger.Response> InitAsync(string culture, string accessToken, string deviceId, string logId, bool develop) {
            return base.Channel.InitAsync(culture, accessToken, deviceId, logId, develop);
        }

        public TortaTec.WcfMessenger.ResponseOfArrayOfMessage_PF9ytw3G Get() {
            return base.Channel.Get();
        }

        public System.Threading.Tasks.Task<TortaTec.WcfMessenger.ResponseOfArrayOfMessage_PF9ytw3G> GetAsync() {
            return base.Channel.GetAsync();
        }

        public TortaTec.WcfMessenger.Response Delete(string[] id) {
            return base.Channel.Delete(id);
        }

        public System.Threading.Tasks.Task<TortaTec.WcfMessenger.Response> DeleteAsync(string[] id) {
            return base.Channel.DeleteAsync(id);
        }

        /// <summary>
        /// Sends all ids and the one state in a single call; the reply is a plain Response with no
        /// typed result.
        /// </summary>
        public TortaTec.WcfMessenger.Response UpdateState(string[] id, TortaTec.WcfMessenger.MsgState state) {
            return base.Channel.UpdateState(id, state);
        }

        public System.Threading.Tasks.Task<TortaTec.WcfMessenger.Response> UpdateStateAsync(string[] id, TortaTec.WcfMessenger.MsgState state) {
            return base.Channel.UpdateStateAsync(id, state);
        }
    }
}
