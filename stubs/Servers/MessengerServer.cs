// Stand-in for the remote Messenger server (SOAP, IMessenger), written from its caller
// WcfMessengerService; messages wait in memory. They are loaded at start from the messages file:
// one message a line, fields separated by TABs (empty lines and lines starting with # are skipped):
//   account token <TAB> message id <TAB> content <TAB> changed path <TAB> changed path ...
// The account token is the access token the editor passes to MessengerService.Init; "\n" in the
// content is a line break; a changed path is its item ids joined by '/' (e.g. znrm/12/34), and
// the host posts it as a change when it first sees the message. GetConfig gives each account and
// device its own token and this same address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using WcfServiceLibrary.Messenger;

namespace Servers
{
    public static class MessengerServer
    {
        const string Url = "http://localhost:82/zps/v1/Services/Messenger.svc";

        /// <summary>Messages by account token.</summary>
        static readonly Dictionary<string, List<Message>> waiting = new Dictionary<string, List<Message>>();

        /// <summary>Account token and device id ("account\tdevice") by messenger token.</summary>
        static readonly Dictionary<string, string> devices = new Dictionary<string, string>();

        public static void Start(string messagesFile)
        {
            foreach (var line in File.Exists(messagesFile) ? File.ReadAllLines(messagesFile) : new string[0])
            {
                var f = line.Split('\t');
                if (f.Length < 3 || line.StartsWith("#")) continue;
                if (!waiting.ContainsKey(f[0])) waiting[f[0]] = new List<Message>();
                waiting[f[0]].Add(new Message { Id = f[1], Content = f[2].Replace("\\n", "\n"), State = MsgState.New, Changed = f.Skip(3).Select(a => a.Split('/')).ToArray() });
            }
            var host = new ServiceHost(new Service());
            host.AddServiceEndpoint(typeof(IMessenger), WcfServiceLibrary.MessengerService.WcfMessengerService.GetBinding(Url), Url);
            host.Open();
            Console.WriteLine("Messenger: {0} ({1} messages from {2})", Url, waiting.Values.Sum(a => a.Count), messagesFile);
        }

        static Error Fail(ErrorCode code, string message)
        {
            return new Error { Code = code, Message = message };
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
        class Service : IMessenger
        {
            /// <summary>The token's messages, null for a token GetConfig never gave.</summary>
            static List<Message> Messages(string token)
            {
                string device;
                if (token == null || !devices.TryGetValue(token, out device)) return null;
                var account = device.Split('\t')[0];
                if (!waiting.ContainsKey(account)) waiting[account] = new List<Message>();
                return waiting[account];
            }

            public ResponseOfMessengerConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture)
            {
                if (string.IsNullOrEmpty(zaToken) || string.IsNullOrEmpty(deviceId))
                    return new ResponseOfMessengerConfigdAgBPl0t { Error = Fail(ErrorCode.InvalidToken, "Account token and device id are required") };
                lock (waiting)
                {
                    var device = zaToken + "\t" + deviceId;
                    var token = devices.FirstOrDefault(a => a.Value == device).Key;
                    if (token == null) devices.Add(token = Guid.NewGuid().ToString("N"), device);
                    return new ResponseOfMessengerConfigdAgBPl0t { Object = new MessengerConfig { ServiceUrl = Url, Token = token } };
                }
            }

            public ResponseOfArrayOfMessagedAgBPl0t Get(string token)
            {
                lock (waiting)
                {
                    var list = Messages(token);
                    return list == null ? new ResponseOfArrayOfMessagedAgBPl0t { Error = Fail(ErrorCode.InvalidToken, "Unknown token") }
                        : new ResponseOfArrayOfMessagedAgBPl0t { Object = list.ToArray() };
                }
            }

            /// <summary>Runs the change on the token's messages with these ids, or on none when one is missing.</summary>
            static EmptyResponse Change(string token, string[] id, Action<List<Message>> change)
            {
                lock (waiting)
                {
                    var list = Messages(token);
                    if (list == null) return new EmptyResponse { Error = Fail(ErrorCode.InvalidToken, "Unknown token") };
                    var missing = (id ?? new string[0]).Where(a => !list.Any(m => m.Id == a)).ToArray();
                    if (missing.Length > 0) return new EmptyResponse { Error = Fail(ErrorCode.NotFound, "Message not found: " + string.Join(", ", missing)) };
                    change(list);
                    return new EmptyResponse();
                }
            }

            public EmptyResponse Delete(string token, string[] id)
            {
                return Change(token, id, list => list.RemoveAll(a => id.Contains(a.Id)));
            }

            public EmptyResponse UpdateState(string token, string[] id, MsgState state)
            {
                return Change(token, id, list => list.Where(a => id.Contains(a.Id)).ToList().ForEach(a => a.State = state));
            }

            public EmptyResponse OnClose(string token)
            {
                return Change(token, null, list => { });
            }

            public Task<ResponseOfMessengerConfigdAgBPl0t> GetConfigAsync(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture) { return Task.FromResult(GetConfig(zaToken, appCode, appVersion, deviceId, culture)); }
            public Task<ResponseOfArrayOfMessagedAgBPl0t> GetAsync(string token) { return Task.FromResult(Get(token)); }
            public Task<EmptyResponse> DeleteAsync(string token, string[] id) { return Task.FromResult(Delete(token, id)); }
            public Task<EmptyResponse> UpdateStateAsync(string token, string[] id, MsgState state) { return Task.FromResult(UpdateState(token, id, state)); }
            public Task<EmptyResponse> OnCloseAsync(string token) { return Task.FromResult(OnClose(token)); }
        }
    }
}
