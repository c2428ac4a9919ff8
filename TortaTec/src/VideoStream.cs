/*
 * COM-visible data holder, exposed through IVideoStream, that describes one stream's width,
 * height, size and URL.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.Guid("9DE13915-DCE8-4747-87FD-846771C5A01F")]
  public class VideoStream:IVideoStream
  {
    public int Width { get; set; }
    public int Height { get; set; }
    public long Size { get; set; }
    public string Url { get; set; }
  }
}
