namespace WcfServiceLibrary.Messenger {
    using System.Runtime.Serialization;
    
    
    [DataContract(Name="MessengerConfig", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public partial class MessengerConfig : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>Address of the Messenger service that the later calls go to.</summary>
        [DataMember] public string ServiceUrl { get; set; }
        [DataMember] public string Token { get; set; }
    }
}
