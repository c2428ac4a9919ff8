/*
 * COM-visible data holder, exposed through IRenamingRule, that pairs a name with invalid
 * characters, a maximum length and a once-only flag; nothing here enforces them.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("A72235E1-F9D8-4D55-B42F-20BA17126161")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class RenamingRule:IRenamingRule
  {
    public string Name { get; set; }
    public char[] InvalidChars { get; set; }
    public UInt32 MaxLength { get; set; }
    public bool OnlyOnce { get; set; }
  }
}
