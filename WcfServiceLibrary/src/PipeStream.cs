/*
 * Carries a byte stream over another stream as typed packets, so a reader can find its end, an
 * abort or a remote error. Writes become Data packets and SetLength a Header; Read pulls packets
 * until the request is filled, keeping the unread rest of a Data packet in leftRead for the next
 * call. Length reads a leading Header on first use.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using ValmeRa;

namespace WcfServiceLibrary
{
	/// <summary>
	/// Each packet starts with an Int32 type. Header carries an Int64 length, Data an Int32 size
	/// and that many bytes, Error an Int32 status, an Int32 size and UTF-16 text.
	/// </summary>
	public class PipeStream : Stream
	{
		public enum PacketType
		{
			EOF = 0,
			Data = 1,
			Header = 2,
			Abort = 3,
			Error = -1,
		}

		Stream pipe;
		/// <summary>
		/// Null until a Header packet is read; set again by any Header met inside Read.
		/// </summary>
		long? length;
		long position = 0;
		/// <summary>
		/// Bytes of the current Data packet still waiting in the pipe.
		/// </summary>
		int leftRead = 0;

		public bool Aborted { get; set; }
		public bool EOF { get; set; }

		public PipeStream(Stream pipe)
		{
			this.pipe = pipe;
		}

		#region Override

		public override bool CanRead
		{
			get { return true; }
		}

		public override bool CanSeek
		{
			get { return false; }
		}

		public override bool CanWrite
		{
			get { return true; }
		}

		public override void Flush()
		{
			pipe.Flush();
		}

		public override long Length
		{
			get
			{
				if (length == null)
					ReadHeader();

				return length.Value;
			}
		}

		public override long Position
		{
			get
			{
				return position;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		protected void ReadHeader()
		{
			// Only valid before any length is known, and the next packet must be a Header.
			if (length != null)
				throw new NotSupportedException();
			var r = new BinaryReader(pipe);
			var t = (PacketType)r.ReadInt32();
			if (t != PacketType.Header)
				throw new NotSupportedException();
			length = r.ReadInt64();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (EOF)
				return 0;
			if (Aborted)
				throw new AbortException();

			var r = new BinaryReader(pipe);
			var total = 0;

			// Serves leftovers first: a 100-byte packet read with count 30 leaves 70, and the next
			// call with count 50 takes 50 and leaves 20 without reading a new packet.
			if (leftRead > 0)
			{
				var read = ReadPayload(buffer, offset + total, Math.Min(leftRead, count - total));
				total += read;
				position += read;
				leftRead -= read;
			}

			while (total != count)
			{
				var type = (PacketType)r.ReadInt32();
				switch (type)
				{
					case PacketType.EOF:
						// EOF and Aborted stay set, so later calls return 0 or throw at once.
						EOF = true;
						return total;

					case PacketType.Abort:
						Aborted = true;
						throw new AbortException();

					case PacketType.Header:
						length = r.ReadInt64();
						break;

					case PacketType.Data:
						var size = r.ReadInt32();
						var read = ReadPayload(buffer, offset + total, Math.Min(size, count - total));
						total += read;
						position += read;

						leftRead = size - read;
						break;

					case PacketType.Error:
						// The status value is read and discarded; only the text reaches the
						// exception.
						r.ReadInt32();
						var len = r.ReadInt32();
						var message = r.ReadBytes(len);
						throw new ResponseException(new Response() { Error = new Error { Code = ErrorCode.StreamError, Message = Encoding.Unicode.GetString(message) } });

					default:
						throw new Exception("Unknown PacketType");
				}
			}
			return total;
		}

		/// <summary>
		/// A pipe may hand over fewer bytes than asked for; this reads until count bytes or the end of
		/// the pipe.
		/// </summary>
		int ReadPayload(byte[] buffer, int offset, int count)
		{
			int done = 0, read;
			while (done < count && (read = pipe.Read(buffer, offset + done, count - done)) > 0)
				done += read;
			return done;
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			var w = new BinaryWriter(pipe);
			w.Write((int)PacketType.Header);
			w.Write(value);
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			var w = new BinaryWriter(pipe);
			w.Write((int)PacketType.Data);
			w.Write(count);
			pipe.Write(buffer, offset, count);
		}

		#endregion
	}
}
