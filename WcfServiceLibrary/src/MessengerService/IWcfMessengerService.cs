/*
 * Declares a session-bound WCF contract through which a messenger client sets up a session,
 * fetches, deletes and marks messages, pings and closes.
 */
namespace WcfServiceLibrary.MessengerService {
    using System.ServiceModel;

    /// <summary>
    /// SessionMode.Required makes WCF reject bindings without sessions, so calls from one channel
    /// share a session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IWcfMessengerService {

        [OperationContract]
        // No-op jen pro komunikaci
        void Ping();

        [OperationContract]
        void OnClose();

        [OperationContract]
        Response Init(string culture, string accessToken, string deviceId, string logId, bool develop);

        [OperationContract]
        Response<Message[]> Get();

        [OperationContract]
        Response Delete(string[] id);

        [OperationContract]
        Response UpdateState(string[] id, MsgState state);

    }

    /// <summary>
    /// New is 0, so an unset state defaults to New.
    /// </summary>
    public enum MsgState {

        New = 0,
        Read = 1
    }

}
