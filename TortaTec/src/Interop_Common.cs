/*
 * Declares the enums and dual interfaces shared over COM: item and file kinds, error and change
 * codes, and the shapes of responses, errors, items, changes, allowed operations and UI callbacks.
 * Each type carries a fixed Guid so COM clients see stable ids. Several interfaces pin DispIds so
 * late-bound callers keep the same member numbers even if members move.
 */
using System;
using System.Runtime.InteropServices;


namespace TortaTec
{
    #pragma warning disable 1591

    #region Enums
    /// <summary>
    /// Unknown is 0, so an unset FileType reads as Unknown.
    /// </summary>
    [Guid("25777E4F-AB27-4843-93AC-957B5D5ED3C6"), ComVisible(true)]
    public enum FileType
    {
        Unknown = 0,
        Bitmap = 1,
        AGif = 2,
        Vector = 3,
        Video = 4,
        Audio = 5
    }

    [Guid("C60F9CD2-0DC8-400E-996A-0D62653B496F"), ComVisible(true)]
    public enum ImageType
    {
        None = 0,
        JPEG = 1
    }

    [Guid("30A34649-F1BD-467D-9954-0C89B6417FEC"), ComVisible(true)]
    public enum CanDoIt
    {
        No = 0,
        Yes_OnServer = 1,
        Yes_OnClient = 2
    }

    /// <summary>
    /// The values are single bits, so they combine; for example Folder | Share is 0x21. All is -1,
    /// which sets every bit, so (All &amp; x) == x for any member. The low four bits match
    /// ZpsItemType.
    /// </summary>
    [Guid("6D3A0F46-F416-490A-9749-96312153F679"), ComVisible(true), Flags]
    public enum ItemType
    {
        All = -1,
        Folder = 0x1,
        File = 0x2,
        Root = 0x4,
        Service = 0x8,
        Bin = 0x10,
        Share = 0x20,
        Shared = 0x40,
        Trial = 0x80
    }

    [Guid("8B74BEA9-B03D-414E-AFD5-014255669366"), ComVisible(true)]
    public enum MsgState
    {
        New = 0,
        Read
    }

    /// <summary>
    /// Error is 0, so an uninitialized ServiceState reads as Error rather than Ready.
    /// </summary>
    [Guid("75EFB4EB-48CC-4173-9892-C1BEE7597DE1"), ComVisible(true)]
    public enum ServiceState
    {
        Ready = 0x1,
        Error = 0x0
    }

    [Guid("1B2FD068-A9B0-4959-82B8-671664F3029A"), ComVisible(true)]
    public enum ChangesState
    {
        Running = 0x1,
        Paused = 0x2
    }

    /// <summary>
    /// No member is 0, so default(ChangeType) matches no named value. Unknown is 0xA (10).
    /// </summary>
    [Guid("869F82B6-9862-4EAE-BF7C-382B3D32E99C"), ComVisible(true)]
    public enum ChangeType
    {
        Rename = 0x1,
        Delete = 0x2,
        UpdateFileStream = 0x3,
        Create = 0x4,
        Sort = 0x5,
        UpdateImage = 0x6,
        UpdateSecurity = 0x7,
        UpdateMetadata = 0x8,
        UpdateVideo = 0x9,
        Unknown = 0xA
    }

    /// <summary>
    /// None is 0 and is the default. Codes 0 to 18 are consecutive, but the values above them jump,
    /// so range checks cannot assume the codes are contiguous.
    /// </summary>
    [Guid("CAD7E0D3-F0C8-476F-AB97-3CA8569562A8"), ComVisible(true)]
    public enum ErrorCode
    {
        None = 0,
        UnknownError = 1,
        NotFound = 2,
        NotAllowed = 3,
        RequireAuthorization = 4,
        AccountNotFound = 5,
        SetAccessTokenNotCalled = 6,
        TryItAgain = 7,
        InvalidAccount = 8,
        SharingViolation = 9,
        AccessDenied = 10,
        Aborted = 11,
        InvalidPath = 12,
        SizeLimitReached = 13,
        FolderIsNotEmpty = 14,
        StreamError = 15,
        AccountCredentialsInvalid = 16,
        UserError = 17,
        AlreadyExist = 18,
        /// <summary>
        /// Values from 1000 upward sit apart from the low service errors.
        /// </summary>
        ZpsHostTimeout = 1000,
        /// <summary>
        /// Renamed and RequiredRefresh are 100000 and 100001, while the three codes after them
        /// start at 1000003.
        /// </summary>
        Renamed = 100000,
        RequiredRefresh = 100001,
        ShowBuyButton = 1000003,
        Cancelled = 1000004,
        UICallback = 1000005
    }

    /// <summary>
    /// Optimistic is 0, so it is the default TransType.
    /// </summary>
    [Guid("C0B9CBB8-6B4B-42E4-994E-32C5AE7CE25C"), ComVisible(true)]
    public enum TransType
    {
        Optimistic = 0,
        Pessimistic = 1
    }

    [Guid("26FF5B74-5EF6-42F2-9E0C-52F9E8DB9FBB"), ComVisible(true)]
    public enum UICallbackCode
    {
        MoveFromSharedFolder = 1
    }

    /// <summary>
    /// No member is 0, so an unset VideoState matches none of InQueue, Failed or Ready.
    /// </summary>
    [Guid("D7458125-B990-4BBD-8391-05A56E322292"), ComVisible(true)]
    public enum VideoState
    {
        InQueue = 1,
        Failed = 2,
        Ready = 3
    }
    #endregion


    #region Interfaces
    /// <summary>
    /// Messages are addressed by an array of ids, so Delete and UpdateState can name several
    /// messages in one call. MsgState is New (0) or Read (1).
    /// </summary>
    [Guid("0D8AD4F5-B147-4B2D-B0A4-46A8F546C53E"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMessengerService
    {
        Response Init(string Culture, string AccessToken, string DeviceId, string LogId, string version, int zpsHostTimeout, bool develop);

        Response Get();

        Response Delete(string[] Id);

        Response UpdateState(
            string[] Id,
            MsgState State);

        void Close();
    }

    /// <summary>
    /// Error and Warning share the Error type. Result is an untyped object, so a caller has to cast
    /// it to whatever the operation put there. Timestamp and ChangeNumber are longs.
    /// </summary>
    [Guid("F90036A4-A042-44D2-AC71-222AD254FA07"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IResponse
    {
        long Timestamp { get; set; }
        long ChangeNumber { get; set; }
        OpenUrl OpenUrl { get; set; }
        Error Error { get; set; }
        Error Warning { get; set; }
        object Result { get; set; }
        UICallback UICallback { get; set; }
    }

    [Guid("98FEE804-805E-470D-B392-B7DF5A99D505"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IError
    {
        ErrorCode Code { get; set; }
        string Message { get; set; }
        string Info { get; set; }
    }

    /// <summary>
    /// DispIds 1 to 3 fix the late-bound member numbers whatever the declaration order.
    /// </summary>
    [Guid("59891A68-3246-4476-9CC6-587A0212A8E0"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImageInfo
    {
        [DispId(1)]
        ImageType Type { get; set; }

        [DispId(2)]
        int Width { get; set; }

        [DispId(3)]
        int Height { get; set; }
    }

    /// <summary>
    /// CreateFolder and Rename are IRenamingRule objects and CreateFile is an ICreateFile, so these
    /// permissions also carry naming limits. The same entries in IZpsAllowedOperations are plain
    /// bools. This interface also adds sort keys, format lists and metadata flags.
    /// </summary>
    [Guid("069C19D7-5986-4255-813C-02039581924F"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAllowedOperations
    {
        IRenamingRule CreateFolder { get; set; }

        ICreateFile CreateFile { get; set; }

        bool Delete { get; set; }

        IRenamingRule Rename { get; set; }

        bool UpdateStream { get; set; }

        bool GetImage { get; set; }

        ISortKey[] SortKeys { get; set; }

        bool EnumFolders { get; set; }

        bool EnumFiles { get; set; }

        string[] SupportedFormats { get; set; }

        IImageInfo UpdateImage { get; set; }

        bool AltStreams { get; set; }

        bool UpdateMetadata { get; set; }

        bool GetMetadata { get; set; }
    }

    [Guid("A8B2A49F-F0CA-444C-8910-5F9F7B8745D8"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISortKey
    {
        [DispId(1)]
        string Key { get; set; }

        [DispId(2)]
        string DisplayName { get; set; }

        [DispId(3)]
        bool DescOrNewToBegin { get; set; }
    }

    /// <summary>
    /// Repeats the four IRenamingRule fields, here without DispIds, and adds UpdateImage and
    /// AltStreams.
    /// </summary>
    [Guid("D0FFF1BC-340B-4F80-AC05-91D6651C12B7"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICreateFile
    {
        string Name { get; set; }

        char[] InvalidChars { get; set; }

        uint MaxLength { get; set; }

        bool OnlyOnce { get; set; }

        IImageInfo UpdateImage { get; set; }

        bool AltStreams { get; set; }
    }

    /// <summary>
    /// MaxLength is unsigned. OnlyOnce has no counterpart in IZpsRenamingRule.
    /// </summary>
    [Guid("5F98F5A2-7478-4640-A7CB-19E815324DEF"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRenamingRule
    {
        [DispId(1)]
        string Name { get; set; }

        [DispId(2)]
        char[] InvalidChars { get; set; }

        [DispId(3)]
        uint MaxLength { get; set; }

        [DispId(4)]
        bool OnlyOnce { get; set; }
    }

    /// <summary>
    /// Adds DefaultBrowser and Text to the Url, Width and Height found in IZpsOpenUrl.
    /// </summary>
    [Guid("DB041843-7ABF-4828-BED6-CD9CD664230C"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOpenUrl
    {
        string Url { get; set; }

        int Width { get; set; }

        int Height { get; set; }

        bool DefaultBrowser { get; set; }

        string Text { get; set; }
    }
    #endregion


    #region Direct interface definitions
    [Guid("D3219154-3D4E-4AB2-8ECC-2C1CA9B17CED"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMessage
    {
        string Id { get; set; }
        string Content { get; set; }
        MsgState State { get; set; }
    }

    /// <summary>
    /// Name is a string, the same type as the Name parameter of IApiService.CallCustomOp. DispIds 1
    /// to 4 pin the member numbers.
    /// </summary>
    [Guid("BC25DA5F-0B0F-466A-8FDF-5EA3B8FFF637"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICustomOperations
    {
        [DispId(1)]
        string DisplayName { get; set; }

        [DispId(2)]
        IOpenUrl OpenUrl { get; set; }

        [DispId(3)]
        string Name { get; set; }

        [DispId(4)]
        string Icon { get; set; }
    }

    [Guid("610DB2BB-12C9-407D-8E78-3706196FCD57"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIcon
    {
        [DispId(1)]
        string Id { get; set; }

        [DispId(2)]
        string Tooltip { get; set; }
    }

    /// <summary>
    /// Size and MaxSize are signed longs, while IZpsItem.Size is a ulong. The times are plain
    /// DateTime values, while IZpsItem's are nullable. As a result, a null time or a size above
    /// long.MaxValue has no direct value here.
    /// </summary>
    [Guid("E46F9BF0-B87C-4804-A06B-7BD869D6AA52"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IItem
    {
        string Id { get; set; }
        int Index { get; set; }
        string DisplayName { get; set; }
        string PageUrl { get; set; }
        ItemType Type { get; set; }
        FileType FileType { get; set; }
        ulong Version { get; set; }
        long Size { get; set; }
        long MaxSize { get; set; }
        long Files { get; set; }
        long Folders { get; set; }
        DateTime CreateTime { get; set; }
        DateTime ModifyTime { get; set; }
        IAllowedOperations AllowedOperations { get; set; }
        ICustomOperations[] CustomOperations { get; set; }
        IImageInfo ImageInfo { get; set; }
        IIcon[] Icons { get; set; }
        SortKey Sorting { get; set; }
        IAltStream[] AltStreams { get; set; }
        bool EnableIndex { get; set; }
        Video Video { get; set; }
        bool Placeholder { get; set; }
    }

    /// <summary>
    /// Path uses the same string-array form as the API paths. Number is a long, like the
    /// firstNumber passed to GetChanges.
    /// </summary>
    [Guid("6C4F9A99-BAF5-4B58-BA6F-015BDA4E49F2"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IChange
    {
        string[] Path { get; set; }
        long ChangeTime { get; set; }
        ChangeType ChangeType { get; set; }
        ItemType ItemType { get; set; }
        long Number { get; set; }
    }

    /// <summary>
    /// DispIds 1 and 2 fix the late-bound numbers of Add and Error.
    /// </summary>
    [Guid("F307ED98-5D12-4252-9650-E845376C271D"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITest
    {
        [DispId(1)]
        int Add(int a, int b);

        [DispId(2)]
        void Error();
    }

    /// <summary>
    /// Code's only defined value is MoveFromSharedFolder (1). Each button carries a CustomOp string
    /// and its Text.
    /// </summary>
    [Guid("4839943D-4311-40BE-B66B-CB4CA6C37D87"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUICallback
    {
        UICallbackCode Code { get; set; }
        string[] Path { get; set; }
        string Message { get; set; }
        UICallbackButton[] Buttons { get; set; }
    }

    /// <summary>
    /// CustomOp is a string, the same type as the operation name taken by IApiService.CallCustomOp.
    /// </summary>
    [Guid("81012FC9-375E-4E28-9DD2-044584FCE532"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUICallbackButton
    {
        string CustomOp { get; set; }
        string Text { get; set; }
    }
    #endregion
}
