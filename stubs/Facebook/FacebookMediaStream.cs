// Stand-in for the Facebook SDK, written from its callers: a stream to upload as a file part.
using System.IO;

namespace Facebook
{
    public class FacebookMediaStream
    {
        Stream value;

        public string ContentType { get; set; }

        public string FileName { get; set; }

        public FacebookMediaStream SetValue(Stream value)
        {
            this.value = value;
            return this;
        }

        public Stream GetValue()
        {
            return value;
        }
    }
}
