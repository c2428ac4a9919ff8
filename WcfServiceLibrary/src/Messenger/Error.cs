/*
 * Describes a failure or warning as a code plus text; ExtensionData keeps any elements this
 * contract does not declare.
 */
namespace WcfServiceLibrary.Messenger {
    using System.Runtime.Serialization;
    
    
    [DataContract(Name="Error", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public partial class Error : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public ErrorCode Code { get; set; }
        [DataMember] public string Message { get; set; }
    }
}
