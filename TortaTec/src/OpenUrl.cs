/*
 * COM-visible data holder, exposed through IOpenUrl with no class interface: a URL to open, with
 * width, height, a default-browser flag and text.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("2FA4D91A-CF1F-40D1-99DE-0F05B36EDE16")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class OpenUrl:IOpenUrl
  {
    public string Url { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    public bool DefaultBrowser { get; set; }
    public string Text { get; set; }
  }
}
