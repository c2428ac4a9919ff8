/*
 * Pairs a change number with a counter in two public fields.
 */
using ValmeRa;

namespace WcfServiceLibrary
{
    public class ChangesPause
    {
        public long ChangeNumber;
        public long Counter;
    }
}
