/*
 * Reply with no payload, only optional Error and Warning; ExtensionData keeps unknown received
 * elements so a re-sent object still carries them.
 */
namespace WcfServiceLibrary.Messenger {
    using System.Runtime.Serialization;
    
    
    [DataContract(Name="EmptyResponse", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v1.Services")]
    public partial class EmptyResponse : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public Error Warning { get; set; }
    }
}
