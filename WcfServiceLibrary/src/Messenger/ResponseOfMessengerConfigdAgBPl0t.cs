/*
 * Reply of GetConfig: Object carries the MessengerConfig next to optional Error and Warning, and
 * ExtensionData keeps unknown elements. Object is null when the reply leaves it out.
 */
namespace WcfServiceLibrary.Messenger {
    using System.Runtime.Serialization;
    
    
    [DataContract(Name="ResponseOfMessengerConfigdAgBPl0t", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v1.Services")]
    public partial class ResponseOfMessengerConfigdAgBPl0t : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public MessengerConfig Object { get; set; }
        [DataMember] public Error Warning { get; set; }
    }
}
