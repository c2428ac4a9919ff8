using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
  #pragma warning disable 1591

  [Guid("1DB83AF6-8184-43E8-93B9-A28CD5F4B55E"), ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IAltStream
  {
    string Name { get; set; }
    long Size { get; set; }
  }

  [Guid("905DCBD1-F9C4-40BF-9B4D-8DFF972934DC"), ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IVideo
  {
    IVideoStream[] Streams { get; set; }
    int Length { get; set; }
    VideoState Status { get; set; }
  }

  [Guid("E12E46A8-B267-483D-BCCC-073AE63C65D9"), ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IVideoStream
  {
    int Width { get; set; }
    int Height { get; set; }
    long Size { get; set; }
    string Url { get; set; }
  }

  /// <summary>
  /// COM data holder for one item: its identity, counts, times, allowed and custom operations.
  /// </summary>
  [ComVisible(true)]
  [Guid("FDACC740-E08A-49DC-8A4C-8AFD7EB56F5E")]
  [ClassInterface(ClassInterfaceType.None)]
  public class Item:IItem
  {
    public string Id { get; set; }
    public int Index { get; set; }
    public string DisplayName { get; set; }
    public string PageUrl { get; set; }
    public ItemType Type { get; set; }
    public FileType FileType { get; set; }
    public ulong Version { get; set; }
    public long Size { get; set; }
    public long MaxSize { get; set; }
    public long Files { get; set; }
    public long Folders { get; set; }
    public DateTime CreateTime { get; set; }
    public DateTime ModifyTime { get; set; }
    public IAllowedOperations AllowedOperations { get; set; }
    public ICustomOperations[] CustomOperations { get; set; }
    public IImageInfo ImageInfo { get; set; }
    public IIcon[] Icons { get; set; }
    public SortKey Sorting { get; set; }
    public IAltStream[] AltStreams { get; set; }
    public bool EnableIndex { get; set; }
    public Video Video { get; set; }
    public bool Placeholder { get; set; }
  }

  /// <summary>
  /// COM data holder for one change: the item's path and type, what changed, when, and its number.
  /// </summary>
  [ComVisible(true)]
  [Guid("482CB47A-174B-4FC2-BC3B-5A3979099194")]
  [ClassInterface(ClassInterfaceType.None)]
  public class Change:IChange
  {
    public string[] Path { get; set; }
    public long ChangeTime { get; set; }
    public ChangeType ChangeType { get; set; }
    public ItemType ItemType { get; set; }
    public long Number { get; set; }
  }

  /// <summary>
  /// COM data holder for an error or warning: code, message and extra info.
  /// </summary>
  [ComVisible(true)]
  [Guid("ADC4A780-A268-4DBA-84A9-B79723D87FD6")]
  [ClassInterface(ClassInterfaceType.None)]
  public class Error:IError
  {
    public ErrorCode Code { get; set; }
    public string Message { get; set; }
    public string Info { get; set; }
  }

  /// <summary>
  /// COM data holder for a custom operation: its name, display name, icon and URL to open.
  /// </summary>
  [ComVisible(true)]
  [Guid("A990AA85-335C-4D6B-B171-5F5021934760")]
  [ClassInterface(ClassInterfaceType.None)]
  public class CustomOperations:ICustomOperations
  {
    public string DisplayName { get; set; }
    public IOpenUrl OpenUrl { get; set; }
    public string Name { get; set; }
    public string Icon { get; set; }
  }

  /// <summary>
  /// COM data holder for an item icon: its id and tooltip.
  /// </summary>
  [ComVisible(true)]
  [Guid("8F81C636-A75C-4540-9CE8-F728D668346D")]
  [ClassInterface(ClassInterfaceType.None)]
  public class Icon:IIcon
  {
    public string Id { get; set; }
    public string Tooltip { get; set; }
  }

  /// <summary>
  /// COM data holder for an image's type and size.
  /// </summary>
  [ComVisible(true)]
  [Guid("585C2764-0224-406E-AA23-B3D59A9AFB60")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ImageInfo:IImageInfo
  {
    public ImageType Type { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
  }

  /// <summary>
  /// COM data holder for the rules of creating a file: the renaming rule plus image and
  /// alternate stream settings.
  /// </summary>
  [ComVisible(true)]
  [Guid("F1D887FF-8D5A-4A70-8919-36C2E7340A62")]
  [ClassInterface(ClassInterfaceType.None)]
  public class CreateFile:ICreateFile
  {
    public string Name { get; set; }
    public char[] InvalidChars { get; set; }
    public uint MaxLength { get; set; }
    public bool OnlyOnce { get; set; }
    public IImageInfo UpdateImage { get; set; }
    public bool AltStreams { get; set; }
  }

  /// <summary>
  /// COM data holder for one messenger message: id, content and state.
  /// </summary>
  [ComVisible(true)]
  [Guid("0AF85A84-68E9-47A3-8AF9-526E0F3AA0AD")]
  [ClassInterface(ClassInterfaceType.None)]
  public class Message:IMessage
  {
    public string Id { get; set; }
    public string Content { get; set; }
    public MsgState State { get; set; }
  }
}
