/*
 * COM-visible data holder, exposed through IUICallback, holding a code, a path, a message and the
 * buttons to show.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("1296F038-F9E6-4F1D-B485-E4BDFF52F547")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class UICallback:IUICallback
  {
    public UICallbackCode Code { get; set; }
    public string[] Path { get; set; }
    public string Message { get; set; }
    public UICallbackButton[] Buttons { get; set; }
  }
}
