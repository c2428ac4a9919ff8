/*
 * Declares the internal web-facing model: item type flags and read-only interfaces for responses,
 * errors, enumerators, paths and allowed operations. It also declares a factory that sets culture
 * and token and creates roots, items, enumerators and key values. Most calls return IZpsResponse,
 * which holds a result, an error, a warning and an authorization url object.
 */
using System;


namespace TortaTec
{
    #pragma warning disable 1591

    #region Enums

    /// <summary>
    /// The bits match the first four ItemType values, so Folder | Root (5) means the same in both
    /// enums.
    /// </summary>
    [Flags]
    internal enum ZpsItemType
    {
        Folder = 1,
        File = 2,
        Root = 4,
        Service = 8
    }
    #endregion


    #region WebApi
    internal interface IZpsAllowedOperations
    {
        bool CreateFolder { get; }
        bool CreateFile { get; }
        bool Delete { get; }
        bool Rename { get; }
        bool UpdateStream { get; }
        bool GetImage { get; }
        IZpsOrderByItem[] Sort { get; }

        bool MoveToSelf(IZpsPath[] paths);
        bool CopyToSelf(IZpsPath[] paths);
    }

    internal interface IZpsChangesMonitor
    {
        bool Changed { get; }
    }

    /// <summary>
    /// Each Next call yields one IZpsResponse. Monitor exposes a Changed flag alongside the
    /// enumeration.
    /// </summary>
    internal interface IZpsEnumerator
    {
        IZpsChangesMonitor Monitor { get; }

        IZpsResponse Next();
    }

    internal interface IZpsError
    {
        int Code { get; }
        string Message { get; }
    }

    internal interface IZpsExtendOperations
    {
        string Name { get; }
        IZpsOpenUrl OpenUrl { get; }
    }

    internal interface IZpsObjectFactory
    {
        void SetCulture(string culture); //no response
        IZpsResponse SetToken(string authToken);
        IZpsResponse GetRoot();
        IZpsKeyValue CreateKeyValue(string key, object value); //no response
        IZpsResponse CreateItem(string[] path);
      /// <summary>
      /// key defaults to null and desc to false, so a call that passes only a path uses both
      /// defaults.
      /// </summary>
      IZpsResponse CreateEnumerator(string[] path, string key = null, bool desc = false);
    }

    internal interface IZpsOpenUrl
    {
        string Url { get; }
        int Width { get; }
        int Height { get; }
    }

    internal interface IZpsOrderByItem
    {
        string Key { get; }
        string DisplayName { get; }
    }

    internal interface IZpsPath
    {
        string[] Ids { get; }
        string[] DisplayNames { get; }
    }

    internal interface IZpsRenamingRule
    {
        string Name { get; }
        char[] InvalidChars { get; }
        uint MaxLength { get; }
    }

    /// <summary>
    /// RequireAuthorization is an IZpsOpenUrl. IZpsError.Code is a plain int, unlike the ErrorCode
    /// enum used by IError.
    /// </summary>
    internal interface IZpsResponse
    {
        IZpsOpenUrl RequireAuthorization { get; }
        IZpsError Error { get; }
        IZpsError Warning { get; }
        object Result { get; }
    }

    #endregion
}
