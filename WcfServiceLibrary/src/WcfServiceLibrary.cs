using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Fixes the payload type of Response&lt;T&gt; to object, so callers can use the contract
    /// without a type argument.
    /// </summary>
    [DataContract]
    public class Response : Response<object>
    {
    }

    [DataContract]
    public class CustomOperations
    {
        [DataMember]
        public string DisplayName;
        [DataMember]
        public OpenUrl OpenUrl;
        [DataMember]
        public string Name;
        [DataMember]
        public string Icon;
    }

    /// <summary>
    /// Instances are offered as choices in AllowedOperations.SortKeys, and the chosen one is
    /// reported back in Item.Sorting.
    /// </summary>
    [DataContract]
    public class SortKey
    {
            /// The key by which to sort.
        [DataMember]
        public string Key;

            /// <summary>
            /// If true, sort in descending order. Otherwise, sort in ascending order.
            /// When key is Item.Modified, specifies whether to sort with newest first or last.
            /// </summary>
        [DataMember]
        public bool DescOrNewToBegin;

            /// <summary>
            /// The displayed name for the sorting option
            /// </summary>
        [DataMember]
        public string DisplayName;
    }

    [DataContract]
    public class AllowedOperations
    {
            /// Rules for creating subfolders.
            /// If specified, the application can create subfolders.
        [DataMember]
        public RenamingRule CreateFolder;

            /// Rules for creating blank files.
            /// If specified, the application can create files with content provided by UpdateStream operation. In that case image-related 
            /// parameters are ignored.
        [DataMember]
        public CreateFile CreateFile;

            /// <summary>
            /// If true, the application can enumerate folders.
            /// </summary>
        [DataMember]
        public bool EnumFolders;

            /// <summary>
            /// If true, the application can enumerate files.
            /// </summary>
        [DataMember]
        public bool EnumFiles;

            /// <summary>
            /// If true, the application can delete items.
            /// </summary>
        [DataMember]
        public bool Delete;

            /// <summary>
            /// Rules for renaming items.
            /// If specified, the application can rename files and folders.
            /// </summary>
        [DataMember]
        public RenamingRule Rename;

            /// <summary>
            /// If true, the application can write the item stream.
            /// </summary>
        [DataMember]
        public bool UpdateStream;

            /// <summary>
            /// If true, the application can set the item metadata (such as DisplayName) and
            /// CustomOperations.
            /// </summary>
        [DataMember]
        public bool UpdateMetadata;

            /// <summary>
            /// If true, the application can read item metadata.
            /// </summary>
        [DataMember]
        public bool GetMetadata;

            /// If true, getting item metadata can include AltStreams.
            /// Otherwise AltStreams will always be null.
        [DataMember]
        public bool AltStreams;

            /// If not false, the item supports image-related operations (respective fields are present).
            /// Otherwise the application should ignore fields marked as Image.
        [DataMember]
        public bool GetImage;

            /// <summary>
            /// If specified and web-page url is not provided, 
            /// the item supports uploading image thumbnail by updating item metadata.
            /// </summary>
        [DataMember]
        public ImageInfo UpdateImage;

            /// <summary>
            /// If specified, the application recognizes item ImageType and will accept images in specified formats from Drag and Drop and Clipboard operations.
            /// These should be file extensions separated by semicolon.
            /// </summary>
        [DataMember]
        public string[] SupportedFormats;

            /// <summary>
            /// If not empty, the application will give user an option to sort items.
            /// </summary>
        [DataMember]
        public SortKey[] SortKeys;
    }

    [DataContract]
    public class RenamingRule
    {
        [DataMember]
        public string Name;

        /// <summary>
        /// Characters a new name must not contain. Null and an empty array both leave the
        /// characters unrestricted.
        /// </summary>
        [DataMember]
        public char[] InvalidChars;

        /// <summary>
        /// Unsigned, so it cannot be negative. Zero is a valid value on the wire.
        /// </summary>
        [DataMember]
        public uint MaxLength;

        [DataMember]
        public bool OnlyOnce;
    }

    /// <summary>
    /// A new file name follows the same RenamingRule members as folders and renames, plus the image
    /// and alternate stream settings below.
    /// </summary>
    [DataContract]
    public class CreateFile : RenamingRule
    {
        /// <summary>
        /// Used when the created file is an image. Per AllowedOperations.CreateFile, it is ignored
        /// when the content comes from an UpdateStream operation.
        /// </summary>
        [DataMember]
        public ImageInfo UpdateImage;

        /// <summary>
        /// Whether the created file may carry alternate streams. Item.AltStreams should only be
        /// filled when AltStreams is allowed.
        /// </summary>
        [DataMember]
        public bool AltStreams;        
    }

    [DataContract]
    public class ImageInfo
    {
        [DataMember]
        public ImageType Type;

        [DataMember]
        public int Width;

        [DataMember]
        public int Height;
    }

    [DataContract]
    public class Video
    {
        /// <summary>
        /// Nested inside Video, so outside this class the type is referred to as Video.Stream.
        /// </summary>
        [DataContract]
        public class Stream
        {
            [DataMember]
            public int Width;

            [DataMember]
            public int Height;

            [DataMember]
            public long Size;

            [DataMember]
            public string Url;
        }

        /// <summary>
        /// One entry per available encoding of the video, each with its own dimensions, size and
        /// address.
        /// </summary>
        [DataMember]
        public Stream[] Streams;

        [DataMember]
        public int Length;

        /// <summary>
        /// This enum has no contract attributes, so it is serialized by member name. Its values
        /// start at 1, so an unset Status is 0, which matches no named member. Set Status before
        /// sending a Video.
        /// </summary>
        public enum State
        {
            InQueue = 1,
            Failed = 2,
            Ready = 3,
        }

        [DataMember]
        public State Status;
    }

    [DataContract]
    public class Icon
    {
        [DataMember]
        public string Id;

        [DataMember]
        public string Tooltip;
    }

    [DataContract]
    public class AltStream
    {
        [DataMember]
        public string Name;

        [DataMember]
        public long Size;
    }

    [DataContract]
    public class Item
    {
            /// Unique ID of the item
        [DataMember]
        public string Id;

         /// Index of the item in parent folder (or item feed). The application can use indices instead of IDs. If null, use item ID instead.
         /// Index is valid only within the scope of app instance.
         /// Specify this property when requesting item metadata to make the app give you the requested index and checking that the item is
         /// placed at the same index. This should be an optimization.
        [DataMember]
        public uint? Index;

            /// Display name of the item (such as file name, profile name, e.t.c.)
        [DataMember]
        public string DisplayName;

            /// The URI of the item's web page. May be null.
        [DataMember]
        public string PageUrl;

            /// The type of the item
        [DataMember]
        public ItemType Type;

            /// If the type is given, the type of the file
        [DataMember]
        public FileType FileType;


            /// <summary>
            /// The item must be read at least once, so the application knows the Version.
            /// The application will ask to update the item only if the desired version matches the application one.
            /// Otherwise the application will return Version error.
            /// </summary>
        [DataMember]
        public ulong Version;

            /// <summary>
            /// The file/album/video size, if known.
            /// </summary>
        [DataMember]
        public long? Size;

            /// <summary>
            /// The file/group maximum size. May be null.
            /// The application should pass null if the file/album size is not restricted, unknown,
            /// does not matter, or zero.
            /// </summary>
        [DataMember]
        public long? MaxSize;

        /// <summary>
        /// Not a DataMember, so it is never sent and each side computes it from Files and Folders.
        /// It is null when either count is unknown. For example, Files 3 and Folders 2 give 5, but
        /// Files 3 and Folders null give null.
        /// </summary>
        public long? Count 
        { 
            get {
                if (!Files.HasValue || !Folders.HasValue) return null;
                return Files + Folders;
            }
        }

        /// <summary>
        /// The count of files contained in the folder.
        /// The application should pass null if the number of files is unknown.
        /// </summary>
        [DataMember]
        public long? Files;

        /// <summary>
        /// The count of folders contained in the folder.
        /// The application should pass null if the number of folder is unknown.
        /// </summary>
        [DataMember]
        public long? Folders;

        /// <summary>
        /// The item create time, if known.
        /// </summary>
        [DataMember]
        public DateTime? CreateTime;

        /// <summary>
        /// The item modify time, if known.
        /// </summary>
        [DataMember]
        public DateTime? ModifyTime;


        /// <summary>
        /// A null value means no operation rules were supplied for this item.
        /// </summary>
        [DataMember]
        public AllowedOperations AllowedOperations;

        [DataMember]
        public CustomOperations[] CustomOperations;

        [DataMember]
        public ImageInfo ImageInfo;

        /// <summary>
        /// Several icons can be shown at once, each with its own tooltip.
        /// </summary>
        [DataMember]
        public Icon[] Icons;

            /// The current item sorting.
        [DataMember]
        public SortKey Sorting;

        /// <summary>
        /// Alternate file streams with their size.
        /// The application must fill in altStreams if and only if AllowedOperations.AltStreams == true.
        /// Otherwise the property defaults to null.
        /// </summary>
        [DataMember]
        public AltStream[] AltStreams;

        /// <summary>
        /// If true, the item instance is a placeholder (e.g. an indeterminate progress bar or error message)
        /// which cannot be read and will not be managed.
        /// </summary>
        [DataMember]
        public bool Placeholder;

            /// Whether tell the UI to set index to item
        [DataMember]
        public bool EnableIndex = true;
    }

    [DataContract]
    public class ItemAndPath
    {
        [DataMember]
        public Item Item; // Item metadata

        [DataMember]
        public string[] Path; // Item path
    }

    [DataContract]
    public class UICallback
    {
        [DataMember]
        public UICallbackCode Code;

        /// <summary>
        /// Identifies the item the callback refers to, in the same form as ItemAndPath.Path.
        /// </summary>
        [DataMember]
        public string[] Path;

        [DataMember]
        public string Message;

        /// <summary>
        /// Can be null or empty when the message needs no choice from the user.
        /// </summary>
        [DataMember]
        public UICallbackButton[] Buttons;
    }

    [DataContract]
    public class UICallbackButton
    {
        [DataMember]
        public string CustomOp;

        [DataMember]
        public string Text;
    }

    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// These initializers only apply to instances built with new. Deserialized instances keep
        /// the values from the message, or the type defaults if the members are missing.
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        /// <summary>
        /// Serialized through the properties, so the backing fields need no DataMember of their
        /// own.
        /// </summary>
        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
