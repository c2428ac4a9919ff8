/*
 * COM-visible data holder, exposed through ISortKey, that names a sort key, its display name and a
 * descending or new-first flag.
 */
using System;

namespace TortaTec
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.Guid("330AA78B-7B5C-4156-ABE4-E27C9894C1A7")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class SortKey:ISortKey
  {
    public string Key { get; set; }
    public string DisplayName { get; set; }
    public bool DescOrNewToBegin { get; set; }
  }
}
