/*
 * Wraps an existing WCF message encoding so that each request it encodes and each response it
 * decodes is also copied as UTF-8 text into a Logs object. The binding element builds a logging
 * factory around the inner factory, and that factory hands out a logging encoder around the inner
 * encoder. The real encoding work, and every answer about content type and message version, is
 * passed on to the inner objects. Writes call AddRequest and reads call AddResponse, which is what
 * pairs each reply with the request that came before it.
 */
using System;
using System.ServiceModel.Channels;
using System.Text;
namespace WcfServiceLibrary.SoapBinding
{

    public class MyLoggingEncodingBindingElement : MessageEncodingBindingElement
    {
        private MessageEncodingBindingElement inner;
        private Logs logs;

        public MyLoggingEncodingBindingElement(MessageEncodingBindingElement inner, Logs logs)
        {
            this.inner = inner;
            this.logs = logs;
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new MyLoggingEncoderFactory(inner.CreateMessageEncoderFactory(), logs);
        }

        public override MessageVersion MessageVersion
        {
            get { return inner.MessageVersion; }
            set { inner.MessageVersion = value; }
        }

        /// <summary>
        /// The clone wraps a clone of the inner element but keeps the same Logs, so copies that WCF
        /// makes while building the channel still log into the caller's object.
        /// </summary>
        public override BindingElement Clone()
        {
            return new MyLoggingEncodingBindingElement((MessageEncodingBindingElement)inner.Clone(), logs);
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            return context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // Adding this element to the binding parameters lets the transport below find it and
            // use its encoder factory instead of a default one.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        private class MyLoggingEncoderFactory : MessageEncoderFactory
        {
            private MessageEncoderFactory inner;
            private Logs logs;

            public MyLoggingEncoderFactory(MessageEncoderFactory inner, Logs logs)
            {
                this.inner = inner;
                this.logs = logs;
            }

            public override MessageEncoder Encoder
            {
                get
                {
                    // A new wrapper is created around the inner encoder on each access.
                    return new MyLoggingEncoder(inner.Encoder, logs);
                }
            }

            public override MessageVersion MessageVersion
            {
                get { return inner.MessageVersion; }
            }
        }

        private class MyLoggingEncoder : MessageEncoder
        {
            private MessageEncoder inner;
            private Logs logs;

            public MyLoggingEncoder(MessageEncoder inner, Logs logs)
            {
                this.inner = inner;
                this.logs = logs;
            }

            public override string ContentType
            {
                get { return inner.ContentType; }
            }

            public override string MediaType
            {
                get { return inner.MediaType; }
            }

            public override MessageVersion MessageVersion
            {
                get { return inner.MessageVersion; }
            }

            public override bool IsContentTypeSupported(string contentType)
            {
                return inner.IsContentTypeSupported(contentType);
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                // The raw reply bytes are decoded for the log before the inner encoder parses
                // them, and the buffer itself is passed on unchanged.
                var text = Encoding.UTF8.GetString(buffer.Array, buffer.Offset, buffer.Count);
                logs.AddResponse(text);
                return inner.ReadMessage(buffer, bufferManager, contentType);
            }

            public override Message ReadMessage(System.IO.Stream stream, int maxSizeOfHeaders, string contentType)
            {
                // Mono's HTTP transport hands even a buffered message over as a stream, so it is
                // read whole and logged the same way.
                var buffer = new System.IO.MemoryStream();
                stream.CopyTo(buffer);
                logs.AddResponse(Encoding.UTF8.GetString(buffer.ToArray()));
                // CopyTo leaves the copy positioned at its end, so it is rewound for the inner
                // encoder to read from the start.
                buffer.Position = 0;
                return inner.ReadMessage(buffer, maxSizeOfHeaders, contentType);
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                // Logged after encoding, so the text matches the bytes actually being sent.
                var result = inner.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
                var text = Encoding.UTF8.GetString(result.Array, result.Offset, result.Count);
                logs.AddRequest(text);
                return result;
            }

            public override void WriteMessage(Message message, System.IO.Stream stream)
            {
                var buffer = new System.IO.MemoryStream();
                inner.WriteMessage(message, buffer);
                logs.AddRequest(Encoding.UTF8.GetString(buffer.ToArray()));
                // The message is encoded into memory first so its text can be logged, then the
                // whole buffer is copied to the outgoing stream.
                buffer.WriteTo(stream);
            }
        }
    }
}
