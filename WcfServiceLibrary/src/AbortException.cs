using System;
using System.Web;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Actions which thrown it, when occures exception during interaction with client
    /// These exceptions cannot return in answer because of it.
    /// </summary>
    public class AbortException : Exception
    {
        /// <summary>
        /// Used only to jump out of control flow; it carries no message.
        /// </summary>
        public AbortException() { }
    }
}
