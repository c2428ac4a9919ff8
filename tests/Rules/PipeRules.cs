/*
 * Checks the packet framing used to move content through pipes. Each packet starts with an int
 * PacketType: Header carries the total length, Error and Abort end the transfer, and EOF closes
 * it. PipeHelper.CreatePipeWriteThread serves a stream on a named pipe and returns its name.
 * PipeHelper.Write frames a source and PipeHelper.Read unframes it. PipeStream reads the framed
 * form as an ordinary stream, and can also write it.
 */
using System;
using System.IO;
using NamedPipeClientStream = System.IO.Pipes.NamedPipeClientStream;
using PipeDirection = System.IO.Pipes.PipeDirection;
using PipeStream = WcfServiceLibrary.PipeStream;
using System.Linq;
using System.Text;
using WcfServiceLibrary;
using Xunit;

namespace Tests.Rules
{
    public class PipeRules
    {
        /// <summary>
        /// Both Length and Read fail, so Write hits the failure whichever of the two it uses first.
        /// Only the IOException message is expected to reach the reader.
        /// </summary>
        class FailingStream : MemoryStream
        {
            public override long Length { get { throw new NotSupportedException(); } }
            public override int Read(byte[] buffer, int offset, int count) { throw new IOException("disk gone"); }
        }

        /// <summary>A pipe that hands over at most three bytes a read.</summary>
        class TricklingStream : MemoryStream
        {
            public TricklingStream(byte[] bytes) : base(bytes) { }
            /// <summary>
            /// Because reads come back short, PipeStream has to keep reading to collect a whole
            /// packet.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count) { return base.Read(buffer, offset, Math.Min(3, count)); }
        }

        [Fact]
        public void ContentServedOnANamedPipeArrivesWhole()
        {
            // Casting to byte wraps the values at 256, so the bytes repeat 0 to 255 and a dropped
            // or reordered chunk changes the comparison.
            var data = Enumerable.Range(0, 20000).Select(a => (byte)a).ToArray();
            var name = PipeHelper.CreatePipeWriteThread(new MemoryStream(data), null);
            using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.InOut))
            {
                // The client connects to the local machine (".") under the name the helper
                // returned, and waits up to 5000 ms for the server.
                pipe.Connect(5000);
                var stream = new PipeStream(pipe);
                // Length is known from the header before any content has been read.
                Assert.Equal(data.Length, stream.Length);
                var received = new MemoryStream();
                stream.CopyTo(received);
                Assert.Equal(data, received.ToArray());
            }
        }

        [Fact]
        public void WriteSendsAReadErrorAsAnErrorPacketThatReadThrows()
        {
            var framed = new MemoryStream();
            PipeHelper.Write(new FailingStream(), framed);
            // The first int of the output is the packet type. A source that fails yields an Error
            // packet first.
            Assert.Equal((int)PipeStream.PacketType.Error, BitConverter.ToInt32(framed.ToArray(), 0));

            framed.Position = 0;
            var received = new MemoryStream();
            // Assert.Throws matches the exact type, so Read throws a plain Exception carrying the
            // source's message.
            var error = Assert.Throws<Exception>(() => PipeHelper.Read(framed, received));
            Assert.Equal("disk gone", error.Message);
            // Nothing reaches the destination when the first packet is an error.
            Assert.Equal(0, received.Length);

            var data = Enumerable.Range(0, 20000).Select(a => (byte)a).ToArray();
            framed = new MemoryStream();
            PipeHelper.Write(new MemoryStream(data), framed);
            Assert.Equal((int)PipeStream.PacketType.Header, BitConverter.ToInt32(framed.ToArray(), 0));
            framed.Position = 0;
            received = new MemoryStream();
            PipeHelper.Read(framed, received);
            Assert.Equal(data, received.ToArray());
        }

        [Fact]
        public void PipeStreamReadsHeaderAndSplitPacketsUntilEndOfData()
        {
            var framed = new MemoryStream();
            var writer = new PipeStream(framed);
            // SetLength on a writing PipeStream produces the header that a reader later reports as
            // Length.
            writer.SetLength(7);
            // The two writes give content split over packets of 5 and 2 bytes.
            writer.Write(Encoding.ASCII.GetBytes("abcde"), 0, 5);
            writer.Write(Encoding.ASCII.GetBytes("fg"), 0, 2);
            // EOF is appended by hand as a bare int with no payload.
            new BinaryWriter(framed).Write((int)PipeStream.PacketType.EOF);

            framed.Position = 0;
            var reader = new PipeStream(framed);
            Assert.Equal(7, reader.Length);
            var buffer = new byte[10];
            Assert.Equal(3, reader.Read(buffer, 0, 3));
            // Asking for 7 bytes yields only the 4 that remain of the 7, after which EOF is set
            // and further reads return 0.
            Assert.Equal(4, reader.Read(buffer, 3, 7));
            Assert.Equal("abcdefg", Encoding.ASCII.GetString(buffer, 0, 7));
            Assert.True(reader.EOF);
            Assert.Equal(0, reader.Read(buffer, 0, 10));

            // ToArray copies the whole buffer whatever its Position, so the same framing is read
            // again, this time 3 bytes at a time.
            var trickling = new PipeStream(new TricklingStream(framed.ToArray()));
            Assert.Equal(7, trickling.Read(buffer, 0, 10));
            Assert.Equal("abcdefg", Encoding.ASCII.GetString(buffer, 0, 7));
        }

        [Fact]
        public void PipeStreamTurnsErrorAndAbortPacketsIntoExceptions()
        {
            var framed = new MemoryStream();
            var w = new BinaryWriter(framed);
            var message = Encoding.Unicode.GetBytes("no access");
            // Layout: two Error ints, the message length in bytes (18 for the 9 UTF-16 characters
            // of "no access"), then the bytes themselves.
            w.Write((int)PipeStream.PacketType.Error); w.Write((int)PipeStream.PacketType.Error); w.Write(message.Length); w.Write(message);
            framed.Position = 0;
            var error = Assert.Throws<ResponseException>(() => new PipeStream(framed).Read(new byte[4], 0, 4));
            Assert.Equal(ErrorCode.StreamError, error.Response.Error.Code);
            Assert.Equal("no access", error.Response.Error.Message);

            // A stream holding only an Abort packet. Aborted stays set and every later Read throws
            // again.
            framed = new MemoryStream(BitConverter.GetBytes((int)PipeStream.PacketType.Abort));
            var aborted = new PipeStream(framed);
            Assert.Throws<AbortException>(() => aborted.Read(new byte[4], 0, 4));
            Assert.True(aborted.Aborted);
            Assert.Throws<AbortException>(() => aborted.Read(new byte[4], 0, 4));
        }
    }
}
