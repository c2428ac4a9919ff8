/*
 * Enumerations the service contract passes by value. ItemType is a bit set used both as an item's
 * kind and as a filter, and the others are plain codes. Only ItemType is marked Flags, so
 * combining any of the others with | gives values that match no member.
 */
using System;

namespace WcfServiceLibrary
{
    /// <summary>
    /// These enums carry no contract attributes, so they travel by member name; the names and
    /// values are the ones the client reads.
    /// </summary>
    [Flags]
    public enum ItemType
    {
        /// <summary>
        /// -1 sets every bit, so (type &amp; All) equals type for any combination. For example,
        /// Helper.ServiceItem gives services Folder | Service, which is 0x9, and 0x9 &amp; -1 is
        /// still 0x9.
        /// </summary>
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

    /// <summary>
    /// No member is 0, so default(ChangeType) is an unnamed value.
    /// </summary>
    public enum ChangeType
    {
        Rename = 1,
        Delete = 2,
        UpdateFileStream = 3,
        Create = 4,
        Sort = 5,
        UpdateImage = 6,
        UpdateSecurity = 7,
        UpdateMetadata = 8,
        UpdateVideo = 9,
        Unknown = 10,
        UnknownAll = 11
    }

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
        Renamed = 100000,
        RequiredRefresh = 100001,
        ShowBuyButton = 1000003,
        Cancelled = 1000004,
        UICallback = 1000005
    }

    public enum ImageType
    {
        None = 0,
        JPEG = 1
    }

    public enum FileType
    {
        Unknown = 0,
        Bitmap = 1,
        AGif = 2,
        Vector = 3,
        Video = 4,
        Audio = 5
    }

    /// <summary>
    /// No is 0, so an unset or default CanDoIt reads as No.
    /// </summary>
    public enum CanDoIt
    {
        No = 0,
        Yes_OnServer = 1,
        Yes_OnClient = 2
    }

    public enum TransType
    {
        Optimistic = 0,
        Pessimistic = 1
    }

    public enum UICallbackCode
    {
        MoveFromSharedFolder = 1
    }

    public enum ChangesState
    {
        Running = 1,
        Paused = 2
    }
}
