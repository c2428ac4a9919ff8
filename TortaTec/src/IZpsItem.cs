/*
 * Defines an item of the internal web-facing model: its identity, type flags, version, size and
 * optional times, plus operations on the item itself that return IZpsResponse.
 */
using System;


namespace TortaTec
{
  #pragma warning disable 1591

  #region WebApi
  internal interface IZpsItem
  {
    string Id { get; }
    
    string DisplayName { get; } 

    ZpsItemType Type { get; }
  
    ulong Version { get; }
  
    ulong Size { get; }

    /// <summary>
    /// These times are nullable here, unlike the plain DateTime fields of IItem.
    /// </summary>
    DateTime? CreateTime { get; }

    DateTime? ModifyTime { get; }

    IZpsAllowedOperations AllowedOperations { get; }

    IZpsResponse CreateFolder(string name);

    IZpsResponse CreateFile(string name, byte[] bytes);

    IZpsResponse Delete();

    IZpsResponse Sort(string key);


    IZpsRenamingRule RenamingRule { get; }

    IZpsResponse Rename(string name);

    IZpsResponse UpdateStream(byte[] bytes);

    IZpsResponse GetStream();

    IZpsResponse GetImage(int maxWidth, int maxHeight);

    IZpsExtendOperations[] ExtendOperations { get; }

    IZpsResponse UpdateData(IZpsKeyValue[] data);


    IZpsResponse GetData(string[] keys = null, bool editableOnly = false);
  }
  #endregion
}
