/*
 * COM-visible data holder, exposed through IUICallbackButton, that pairs the button text with a
 * custom operation string.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("043F2299-ECF1-4245-9FBC-9A719EC1395B")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class UICallbackButton:IUICallbackButton
  {
    public string CustomOp { get; set; }
    public string Text { get; set; }
  }
}
