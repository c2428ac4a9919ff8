using System;
using System.Linq;
using System.Web;
using System.IO.Pipes;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using System.Threading;

namespace WcfServiceLibrary
{
    public static class PipeHelper
    {
        private class PipeWriteThreadArg
        {
            public Stream Stream { get; set; }
            public NamedPipeServerStream Pipe { get; set; }
            public Logger Log { get; set; }
        }

        /// <summary>
        /// Runs on its own thread for a single client. Errors are logged and the pipe is released.
        /// </summary>
        private static void PipeWriteThread(object arg)
        {
            PipeWriteThreadArg threadArg = (PipeWriteThreadArg)arg;
            try
            {
                threadArg.Pipe.WaitForConnection();
                Write(threadArg.Stream, threadArg.Pipe);
                threadArg.Pipe.WaitForPipeDrain();
                threadArg.Pipe.Close();
            }
            catch (Exception ex)
            {
                if (threadArg.Log != null)
                    threadArg.Log.Error(String.Format("PipeServer: {0}", ex.Message));
                threadArg.Pipe.Dispose();
            }
        }

        public static string CreatePipeWriteThread(Stream stream, Logger log)
        {
            // A random GUID makes the pipe name unique, and the name is returned so another
            // process can connect.
            string pipeName = String.Format("GarbedorStream_{0}", Guid.NewGuid().ToString().Replace("-", ""));
            NamedPipeServerStream pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut);

            // A background thread, so a pipe that no client opens does not keep the host alive.
            Thread thread = new Thread(new ParameterizedThreadStart(PipeWriteThread)) { IsBackground = true };
            thread.Start(new PipeWriteThreadArg() { Stream = stream, Pipe = pipe, Log = log });

            return pipeName;
        }

        /// <summary>
        /// Frame format: an optional Header packet (int type, long length), then Data packets (int
        /// type, int length, bytes). A read failure sends an Error packet (type, status, length,
        /// UTF-16 message). An EOF type int always ends the stream.
        /// </summary>
        public static void Write(Stream src, Stream pipe)
        {
            BinaryWriter pipeWrite = new BinaryWriter(pipe);
            byte[] buf = new byte[8192];
            int len = 0;

            try
            {
                // Streams that cannot report Length or Position just skip the Header packet.
                long size = src.Length - src.Position;
                pipeWrite.Write((int)PipeStream.PacketType.Header);
                pipeWrite.Write(size);
            }
            catch {}

            do
            {
                try
                {
                    // Read data
                    len = src.Read(buf, 0, buf.Length);
                    if (len > 0)
                    {
                        // Write packet in memory
                        MemoryStream packetMemory = new MemoryStream();
                        using (BinaryWriter packetWrite = new BinaryWriter(packetMemory))
                        {
                            packetWrite.Write((int)PipeStream.PacketType.Data);
                            packetWrite.Write(len);
                            packetWrite.Write(buf, 0, len);
                        }

                        // Write packet in pipe
                        pipeWrite.Write(packetMemory.ToArray());
                    }
                }
                catch (Exception ex)
                {
                    // The error ends the stream.
                    len = 0;
                    // Write packet in memory
                    byte[] msg = Encoding.Unicode.GetBytes(ex.Message);
                    MemoryStream packetMemory = new MemoryStream();
                    using (BinaryWriter packetWrite = new BinaryWriter(packetMemory))
                    {
                        packetWrite.Write((int)PipeStream.PacketType.Error);
                        packetWrite.Write((int)PipeStream.PacketType.Error);
                        packetWrite.Write(msg.Length);
                        packetWrite.Write(msg);
                    }

                    // Write packet in pipe
                    pipeWrite.Write(packetMemory.ToArray());
                }
            }
            while (len > 0);

            pipeWrite.Write((int)PipeStream.PacketType.EOF);
        }

        /// <summary>
        /// Copies Data payloads to dst until EOF or the end of the pipe. An Error packet is
        /// rethrown with its message, a Header's size is skipped, and unknown types are skipped
        /// without reading a body.
        /// </summary>
        public static void Read(Stream pipe, Stream dst)
        {
            BinaryReader pipeRead = new BinaryReader(pipe);
            BinaryWriter write = new BinaryWriter(dst);

            while (true)
            {
                try
                {
                    PipeStream.PacketType type = (PipeStream.PacketType)pipeRead.ReadInt32();

                    switch (type)
                    {
                        case PipeStream.PacketType.EOF:
                            return;

                        case PipeStream.PacketType.Data:
                            int dataLen = pipeRead.ReadInt32();
                            byte[] data = pipeRead.ReadBytes(dataLen);
                            write.Write(data);
                            break;
                        case PipeStream.PacketType.Header:
                            pipeRead.ReadInt64();
                            break;
                        case PipeStream.PacketType.Error:
                            int status = pipeRead.ReadInt32();
                            int msgLen = pipeRead.ReadInt32();
                            byte[] msg = pipeRead.ReadBytes(msgLen);

                            throw new Exception(Encoding.Unicode.GetString(msg));
                    }
                }
                catch (EndOfStreamException)
                {
                    break;
                }
            }
        }
    }
}
