/*
 * Data contracts for the main service's replies and the file-system data they carry: a family of
 * Response envelopes, Item with its operations, icons, images, streams and sort keys, Change
 * records, and their enums. Each envelope holds the same seven members, ChangeNumber, Error,
 * OpenUrl, Result, Timestamp, UICallback and Warning, and differs only in Result's type. When no
 * Order is set, DataContractSerializer handles each class's members alphabetically, base class
 * first. The Name and Namespace attributes decide what matches on the wire, not the C# names.
 */
namespace TortaTec.WcfService {
    using System.Runtime.Serialization;

    // The client's view of the data contracts of WcfServiceLibrary (Response.cs, WebApi.cs,
    // WcfServiceLibrary.cs, FileSystem.cs): names, namespaces and members match the service's.

    [DataContract(Name="ResponseOfanyType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [KnownType(typeof(Response))]
    public class ResponseOfanyType : object, IExtensibleDataObject {
        /// <summary>
        /// Holds the reply's members that this class does not declare, so they are not lost when
        /// the object is read.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        /// <summary>
        /// Result is typed as object, so the reply must name its concrete type on the wire and the
        /// serializer must know that type to read it; the typed envelopes below avoid this for
        /// their results.
        /// </summary>
        [DataMember] public object Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    /// <summary>
    /// Adds no members and changes only the contract name; the KnownType on ResponseOfanyType lets
    /// a Response arrive where a ResponseOfanyType is declared.
    /// </summary>
    [DataContract(Name="Response", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Response : ResponseOfanyType {
    }

    /// <summary>
    /// Typed envelope for a single Item. It repeats the envelope members instead of deriving from
    /// ResponseOfanyType, so a value of this type is not a ResponseOfanyType and needs its own
    /// handling.
    /// </summary>
    [DataContract(Name="ResponseOfItem3lbZ_Slvs", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfItem3lbZ_Slvs : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public Item Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    /// <summary>
    /// Result is Item[]; the serializer keeps a null array and an empty one apart, so a reader must
    /// check for null before counting.
    /// </summary>
    [DataContract(Name="ResponseOfArrayOfItem3lbZ_Slvs", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfArrayOfItem3lbZ_Slvs : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public Item[] Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    /// <summary>
    /// Result is an array of Change records, each with its own Number.
    /// </summary>
    [DataContract(Name="ResponseOfArrayOfChange3lbZ_Slvs", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfArrayOfChange3lbZ_Slvs : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public Change[] Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    /// <summary>
    /// Result is a CanDoIt, whose default 0 is No, so a reply that leaves Result out reads as No.
    /// </summary>
    [DataContract(Name="ResponseOfCanDoIt3lbZ_Slvs", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfCanDoIt3lbZ_Slvs : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public CanDoIt Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    /// <summary>
    /// Result travels as base64 text in the message and arrives as byte[].
    /// </summary>
    [DataContract(Name="ResponseOfbase64Binary", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfbase64Binary : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public byte[] Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    [DataContract(Name="ResponseOfstring", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfstring : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public string Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    [DataContract(Name="ResponseOfVideo3lbZ_Slvs", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ResponseOfVideo3lbZ_Slvs : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeNumber { get; set; }
        [DataMember] public Error Error { get; set; }
        [DataMember] public OpenUrl OpenUrl { get; set; }
        [DataMember] public Video Result { get; set; }
        [DataMember] public long Timestamp { get; set; }
        [DataMember] public UICallback UICallback { get; set; }
        [DataMember] public Error Warning { get; set; }
    }

    /// <summary>
    /// One error or warning: a Code, a Message and extra Info, the same shape the messenger
    /// contracts use.
    /// </summary>
    [DataContract(Name="Error", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Error : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public ErrorCode Code { get; set; }
        [DataMember] public string Info { get; set; }
        [DataMember] public string Message { get; set; }
    }

    /// <summary>
    /// Width and Height are plain ints, so a reply that omits them gives 0.
    /// </summary>
    [DataContract(Name="OpenUrl", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class OpenUrl : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public bool DefaultBrowser { get; set; }
        [DataMember] public int Height { get; set; }
        [DataMember] public string Text { get; set; }
        [DataMember] public string Url { get; set; }
        [DataMember] public int Width { get; set; }
    }

    /// <summary>
    /// Counts, sizes, times and Index are nullable, so the service can leave them out. The COM Item
    /// in ComTypes uses non-nullable int, long and DateTime for the same fields, so any copy into
    /// it must pick a value for null. Index is uint? here but int there, so values above
    /// Int32.MaxValue do not fit.
    /// </summary>
    [DataContract(Name="Item", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Item : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public AllowedOperations AllowedOperations { get; set; }
        /// <summary>
        /// An array of AltStream records, whereas AllowedOperations.AltStreams and
        /// CreateFile.AltStreams are booleans of the same name.
        /// </summary>
        [DataMember] public AltStream[] AltStreams { get; set; }
        /// <summary>
        /// An absent time arrives as null, not as DateTime.MinValue.
        /// </summary>
        [DataMember] public System.DateTime? CreateTime { get; set; }
        [DataMember] public CustomOperations[] CustomOperations { get; set; }
        [DataMember] public string DisplayName { get; set; }
        [DataMember] public bool EnableIndex { get; set; }
        [DataMember] public FileType FileType { get; set; }
        [DataMember] public long? Files { get; set; }
        [DataMember] public long? Folders { get; set; }
        [DataMember] public Icon[] Icons { get; set; }
        [DataMember] public string Id { get; set; }
        [DataMember] public ImageInfo ImageInfo { get; set; }
        [DataMember] public uint? Index { get; set; }
        [DataMember] public long? MaxSize { get; set; }
        [DataMember] public System.DateTime? ModifyTime { get; set; }
        [DataMember] public string PageUrl { get; set; }
        [DataMember] public bool Placeholder { get; set; }
        [DataMember] public long? Size { get; set; }
        /// <summary>
        /// One SortKey, whereas AllowedOperations.SortKeys is an array of them.
        /// </summary>
        [DataMember] public SortKey Sorting { get; set; }
        [DataMember] public ItemType Type { get; set; }
        /// <summary>
        /// Version is a non-nullable ulong, so a reply that omits it reads as 0.
        /// </summary>
        [DataMember] public ulong Version { get; set; }
    }

    /// <summary>
    /// Per-item permissions: plain flags for the simple operations, and rule objects for
    /// CreateFile, CreateFolder and Rename, each of which is null when the reply omits it.
    /// </summary>
    [DataContract(Name="AllowedOperations", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class AllowedOperations : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public bool AltStreams { get; set; }
        /// <summary>
        /// Declared as CreateFile, while CreateFolder and Rename use the base RenamingRule; the
        /// KnownType on RenamingRule lets a CreateFile be read where a RenamingRule is declared.
        /// </summary>
        [DataMember] public CreateFile CreateFile { get; set; }
        [DataMember] public RenamingRule CreateFolder { get; set; }
        [DataMember] public bool Delete { get; set; }
        [DataMember] public bool EnumFiles { get; set; }
        [DataMember] public bool EnumFolders { get; set; }
        [DataMember] public bool GetImage { get; set; }
        [DataMember] public bool GetMetadata { get; set; }
        [DataMember] public RenamingRule Rename { get; set; }
        [DataMember] public SortKey[] SortKeys { get; set; }
        [DataMember] public string[] SupportedFormats { get; set; }
        [DataMember] public ImageInfo UpdateImage { get; set; }
        [DataMember] public bool UpdateMetadata { get; set; }
        [DataMember] public bool UpdateStream { get; set; }
    }

    [DataContract(Name="RenamingRule", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    [KnownType(typeof(CreateFile))]
    public class RenamingRule : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// MaxLength is a uint, so it cannot hold a negative value.
        /// </summary>
        [DataMember] public char[] InvalidChars { get; set; }
        [DataMember] public uint MaxLength { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public bool OnlyOnce { get; set; }
    }

    // Derives from RenamingRule as on the service, so the members keep the service's order.
    [DataContract(Name="CreateFile", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class CreateFile : RenamingRule {
        /// <summary>
        /// On the wire these two come after the four base members, whatever their place in the
        /// source, with AltStreams before UpdateImage by name.
        /// </summary>
        [DataMember] public bool AltStreams { get; set; }
        [DataMember] public ImageInfo UpdateImage { get; set; }
    }

    [DataContract(Name="ImageInfo", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class ImageInfo : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Height { get; set; }
        [DataMember] public ImageType Type { get; set; }
        [DataMember] public int Width { get; set; }
    }

    [DataContract(Name="Icon", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Icon : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Id { get; set; }
        [DataMember] public string Tooltip { get; set; }
    }

    [DataContract(Name="AltStream", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class AltStream : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public long Size { get; set; }
    }

    [DataContract(Name="SortKey", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class SortKey : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public bool DescOrNewToBegin { get; set; }
        [DataMember] public string DisplayName { get; set; }
        [DataMember] public string Key { get; set; }
    }

    [DataContract(Name="CustomOperations", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class CustomOperations : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string DisplayName { get; set; }
        [DataMember] public string Icon { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// Each custom operation may carry its own OpenUrl, the same contract that the envelope
        /// uses.
        /// </summary>
        [DataMember] public OpenUrl OpenUrl { get; set; }
    }

    /// <summary>
    /// Same shape as the messenger's UICallback: a Code, a Message, the Path as a string array, and
    /// Buttons that each name a CustomOp.
    /// </summary>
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
    /// ChangeTime is a long, not a DateTime, like the ChangeTime of the COM Change. Path is a
    /// string array of the kind that Helper.FormatPath joins into /a/b.
    /// </summary>
    [DataContract(Name="Change", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public class Change : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public long ChangeTime { get; set; }
        [DataMember] public ChangeType ChangeType { get; set; }
        [DataMember] public ItemType ItemType { get; set; }
        [DataMember] public long Number { get; set; }
        [DataMember] public string[] Path { get; set; }
    }

    /// <summary>
    /// Unknown is 0, so an item whose FileType is missing reads as Unknown.
    /// </summary>
    [DataContract(Name="FileType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum FileType : int {
        [EnumMember] Unknown = 0,
        [EnumMember] Bitmap = 1,
        [EnumMember] AGif = 2,
        [EnumMember] Vector = 3,
        [EnumMember] Video = 4,
        [EnumMember] Audio = 5,
    }

    [DataContract(Name="CanDoIt", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum CanDoIt : int {
        [EnumMember] No = 0,
        [EnumMember] Yes_OnServer = 1,
        [EnumMember] Yes_OnClient = 2,
    }

    /// <summary>
    /// Optimistic is 0, so a TransType left at its default is Optimistic.
    /// </summary>
    [DataContract(Name="TransType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum TransType : int {
        [EnumMember] Optimistic = 0,
        [EnumMember] Pessimistic = 1,
    }

    /// <summary>
    /// No member stands for 0: a field of this type left at its default cannot be serialized, so it
    /// must be set to Running or Paused first.
    /// </summary>
    [DataContract(Name="ChangesState", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ChangesState : int {
        [EnumMember] Running = 1,
        [EnumMember] Paused = 2,
    }

    /// <summary>
    /// Matches the messenger's UICallbackCode in contract name and namespace, but the two C# types
    /// are distinct and do not convert into each other implicitly.
    /// </summary>
    [DataContract(Name="UICallbackCode", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum UICallbackCode : int {
        [EnumMember] MoveFromSharedFolder = 1,
    }
}
