/*
 * Data contracts for the messenger service's replies: the Response envelope, a typed envelope
 * whose Result is an array of messages, and the error, URL, UI callback, message and state types
 * they carry. Every class implements IExtensibleDataObject, so members it lacks survive in
 * ExtensionData.
 */
namespace TortaTec.WcfMessenger {
    using System.Runtime.Serialization;

    // The client's view of the data contracts that WcfServiceLibrary's IWcfMessengerService uses
    // (Response.cs, WebApi.cs, WcfServiceLibrary.cs, MessengerService/): names, namespaces and
    // members match the service's.

    [DataContract(Name="Response", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Response : ResponseOfanyType {
    }

    /// <summary>
    /// Carries the same seven envelope members as Response, but with Result typed as Message[]; Get
    /// returns this type. It does not derive from Response, so code that reads both must handle
    /// each type on its own.
    /// </summary>
    [DataContract(Name="ResponseOfArrayOfMessage_PF9ytw3G", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfArrayOfMessage_PF9ytw3G : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public Message[] Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        /// <summary>
        /// Warning has the same shape as Error but is a separate member, so a reply may carry
        /// either, both or neither.
        /// </summary>
        [DataMember] public Error Warning { get; set; }
    }

    [DataContract(Name="Error", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Error : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public ErrorCode Code { get; set; }
        [DataMember] public string Info { get; set; }
        [DataMember] public string Message { get; set; }
    }

    [DataContract(Name="OpenUrl", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class OpenUrl : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public bool DefaultBrowser { get; set; }
        [DataMember] public int Height { get; set; }
        [DataMember] public string Text { get; set; }
        [DataMember] public string Url { get; set; }
        [DataMember] public int Width { get; set; }
    }

    [DataContract(Name="UICallback", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class UICallback : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public UICallbackButton[] Buttons { get; set; }
        [DataMember] public UICallbackCode Code { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public string[] Path { get; set; }
    }

    [DataContract(Name="UICallbackButton", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class UICallbackButton : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string CustomOp { get; set; }
        [DataMember] public string Text { get; set; }
    }

    /// <summary>
    /// Only MoveFromSharedFolder is declared, and no member stands for 0; the serializer reads and
    /// writes enum values by their EnumMember names, so a value outside this list cannot pass
    /// through.
    /// </summary>
    [DataContract(Name="UICallbackCode", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum UICallbackCode : int {
        [EnumMember] MoveFromSharedFolder = 1,
    }

    /// <summary>
    /// Message and MsgState sit in a different XML namespace from the envelope types; both name and
    /// namespace must match the service's for the array to deserialize.
    /// </summary>
    [DataContract(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary.MessengerService")]
    public class Message : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Content { get; set; }
        [DataMember] public string Id { get; set; }
        [DataMember] public MsgState State { get; set; }
    }

    [DataContract(Name="MsgState", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary.MessengerService")]
    public enum MsgState : int {
        /// <summary>
        /// New is 0, so a MsgState left at its default reads as New.
        /// </summary>
        [EnumMember] New = 0,
        [EnumMember] Read = 1,
    }
}
