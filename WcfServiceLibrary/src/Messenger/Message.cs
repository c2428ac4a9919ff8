namespace WcfServiceLibrary.Messenger {
    using System.Runtime.Serialization;
    
    
    [DataContract(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public partial class Message : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Id { get; set; }
        [DataMember] public string Content { get; set; }
        [DataMember] public MsgState State { get; set; }
        /// <summary>Paths of the items the message tells about; each one is posted as a change.</summary>
        [DataMember] public string[][] Changed { get; set; }
    }
}
