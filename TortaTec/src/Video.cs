/*
 * COM-visible data holder, exposed through IVideo, that lists a video's streams together with its
 * length and status.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("001FC7B9-5E7E-4FD3-8466-4EDBD2095C12")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class Video:IVideo
  {
    public IVideoStream[] Streams { get; set; }
    public int Length { get; set; }
    public VideoState Status { get; set; }
  }
}
