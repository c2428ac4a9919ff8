/*
 * COM-visible result returned by MessengerService, holding timestamp, change number, error,
 * warning, result and an optional URL or UI callback.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("13DC48FB-DF24-44D8-9B70-020FEC1BF339")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class Response:IResponse
  {
    public System.Int64 Timestamp { get; set; }
    public System.Int64 ChangeNumber { get; set; }
    public OpenUrl OpenUrl { get; set; }
    public Error Error { get; set; }
    public Error Warning { get; set; }
    public System.Object Result { get; set; }
    public UICallback UICallback { get; set; }
    /// <summary>
    /// Only a null Error counts as OK; a Warning has no effect here.
    /// </summary>
    public bool IsOK { get { return Error == null; } }
    /// <summary>
    /// Returns a new instance on each access, so changing one OK response never affects another.
    /// </summary>
    public static Response OK { get { return new Response(); } }
  }
}
