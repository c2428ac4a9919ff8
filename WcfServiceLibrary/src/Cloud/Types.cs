/*
 * Data contracts for replies read from a cloud service. Each type carries only ExtensionData, so
 * with no DataMember declared, every element the DataContractSerializer reads is kept there. Those
 * elements are written back unchanged when the object is sent again.
 */
namespace WcfServiceLibrary.Cloud {
    using System.Runtime.Serialization;

    /// <summary>
    /// Name gives this type the same contract name as its base, but in the v3 namespace, so replies
    /// from that version deserialize into it while the CLR name differs by the trailing 1.
    /// </summary>
    [DataContract(Name="ResponseOfItemdAgBPl0t", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v3.Services")]
    public class ResponseOfItemdAgBPl0t1 : ResponseOfItemdAgBPl0t {
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v1.Services")]
    public class ResponseOfCloudConfigdAgBPl0t : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v1.Services")]
    public class ResponseOfAccountdAgBPl0t : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v1.Services")]
    public class ResponseOfArrayOfItemdAgBPl0t : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Zps.v1.Services")]
    public class ResponseOfstring : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public class Item : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
