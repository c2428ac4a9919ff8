/*
 * Holds, as a COM-visible object reachable only through IAllowedOperations, which operations are
 * permitted. Every member is a plain auto-property, some boolean flags and some references to
 * other interface objects or arrays, with no logic or checks.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("085DDADA-6343-4675-A925-F6426667726C")]
    public class AllowedOperations : IAllowedOperations
    {
        public IRenamingRule CreateFolder { get; set; }
        public ICreateFile CreateFile { get; set; }
        public bool EnumFolders { get; set; }
        public bool EnumFiles { get; set; }
        public bool Delete { get; set; }
        public IRenamingRule Rename { get; set; }
        public bool UpdateStream { get; set; }
        public bool GetImage { get; set; }
        /// <summary>
        /// Arrays are stored as references: the caller's array is kept as it is, and unset arrays
        /// stay null.
        /// </summary>
        public ISortKey[] SortKeys { get; set; }
        public string[] SupportedFormats { get; set; }
        public IImageInfo UpdateImage { get; set; }
        public bool AltStreams { get; set; }
        public bool UpdateMetadata { get; set; }
        public bool GetMetadata { get; set; }
    }
}
