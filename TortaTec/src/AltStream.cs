/*
 * A COM-visible name-and-size pair, reachable only through IAltStream.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BBA7CE82-D160-4DB4-B8B6-B3A920BA1561")]
    public class AltStream : IAltStream
    {
        public string Name { get; set; }
        public long Size { get; set; }
    }
}
