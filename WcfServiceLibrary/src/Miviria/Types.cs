/*
 * Defines the data contracts for a service's replies. One reply shape carries Success, Message and
 * Code, and it is repeated with a typed Result for single entities and for arrays of them,
 * alongside empty entity classes and an int list. Every class implements IExtensibleDataObject, so
 * elements the serializer reads but cannot match to a member are kept in ExtensionData and written
 * back out when the object is serialized again. The Order values fix element order on the wire:
 * Success, which has no Order, comes first, then Message, Code and Result.
 */
namespace WcfServiceLibrary.Miviria {
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResult : object, IExtensibleDataObject {
        /// <summary>
        /// DataContractSerializer fills this during deserialization with any elements it could not
        /// match. It carries no DataMember because the serializer handles it through the interface.
        /// Clearing it, or building a fresh object instead of reusing the received one, drops those
        /// elements from the next serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Success is required on read. If a reply has no Success element, the serializer throws a
        /// SerializationException instead of leaving the property false. Because it is a bool with
        /// default emission, it is written even when false.
        /// </summary>
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        /// <summary>
        /// EmitDefaultValue=false leaves a null Message out on write. For example, Success=false,
        /// Message=null and Code set to some string serializes as just a Success element followed
        /// by a Code element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        /// <summary>
        /// Order 2 places Code after Message and before Result. An element that arrives out of this
        /// order can be skipped by the reader and kept in ExtensionData, so the property stays
        /// null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfAccount : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        /// <summary>
        /// A null Result is left out of the message entirely. A reader then finds no Result element
        /// and leaves the property null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Account Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfAlbum : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Album Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfTab : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Tab Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfVideo : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Video Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfArrayOfAlbum : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        /// <summary>
        /// Only a null array is omitted here. An empty array is not a default value, so it is
        /// written as an empty element and reads back as a zero-length array, which keeps null and
        /// empty apart across the wire.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Album[] Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfArrayOfCategory : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Category[] Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfArrayOfPhoto : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Photo[] Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfArrayOfTab : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public Tab[] Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class SimpleResultOfArrayOfVideoStream : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(IsRequired=true)]
        public bool Success { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Message { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Code { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public VideoStream[] Result { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class Photo : object, IExtensibleDataObject {
        /// <summary>
        /// This declaration has no data members besides ExtensionData. Any child element of a
        /// received Photo that isn't matched is stored in ExtensionData and reproduced unchanged
        /// when the object is sent again. The same holds for Album, Tab, Account, Category, Video
        /// and VideoStream below.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class Album : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class Tab : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class Account : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class Category : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class Video : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace="http://miviria.com/services/zpsx")]
    public partial class VideoStream : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// ArrayOfInt is serialized as a collection rather than as a class with members. Each int is
    /// written as its own element named int in the contract namespace, in list order, and reads
    /// back into the List&lt;int&gt; in the same order.
    /// </summary>
    [CollectionDataContract(Namespace="http://miviria.com/services/zpsx", ItemName="int")]
    public class ArrayOfInt : System.Collections.Generic.List<int> {
    }
}
