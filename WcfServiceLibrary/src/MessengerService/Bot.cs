/*
 * Plain data holders: a serializable message with id, content and state, a token paired with its
 * configuration and a counter, and a response carrying messages plus optional error details.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WcfServiceLibrary.Messenger;

namespace WcfServiceLibrary.MessengerService
{
    /// <summary>
    /// Only the fields marked DataMember below are serialized.
    /// </summary>
    [DataContract]
    public class Message
    {
        [DataMember]
        public string Id;
        [DataMember]
        public string Content;
        [DataMember]
        public MsgState State;
    }

    public class TokenInfo
    {
        public string Token { get; set; }
        public MessengerConfig Config { get; set; }
        public int Counter { get; set; }
    }

    public class ServerResponse
    {
        public List<Message> Messages { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime? ErrorTime { get; set; }

        public ServerResponse()
        {
            // Messages starts empty rather than null, so callers can add without a check.
            this.Messages = new List<Message>();
        }
    }
}
