/*
 * A read-only stream wrapper that copies every chunk read from the source into a second stream.
 * Consuming it through the array-based Read or either ReadAsync overload therefore fills the copy
 * as a side effect. The span-based Read, ReadByte, BeginRead and all writes throw, so a consumer
 * has to use one of the supported read paths. The wrapper owns both streams and disposes them
 * together.
 */
namespace Pelmerel.Connect.Service.Application.ApiEndPoints.LibraryCache
{
    internal sealed class DuplicatingStream : Stream
    {
        private readonly Stream _readableStream;
        private readonly Stream _writableStream;

        /// <summary>
        /// Both streams are required, and the constructor throws ArgumentNullException for either
        /// one missing.
        /// </summary>
        public DuplicatingStream(Stream readableStream, Stream writableStream)
        {
            _readableStream = readableStream ?? throw new ArgumentNullException(nameof(readableStream));
            _writableStream = writableStream ?? throw new ArgumentNullException(nameof(writableStream));
        }

        public override bool CanRead => _readableStream.CanRead;
        /// <summary>
        /// Seek, Position, Length and SetLength act only on the readable stream; the writable
        /// stream keeps appending at its own position.
        /// </summary>
        public override bool CanSeek => _readableStream.CanSeek;
        public override bool CanWrite => false;
        public override long Length => _readableStream.Length;
        public override long Position
        {
            get => _readableStream.Position;
            set => _readableStream.Position = value;
        }

        /// <summary>
        /// Flush targets the writable stream, because that stream is the only one this wrapper ever
        /// writes to.
        /// </summary>
        public override Task FlushAsync(CancellationToken cancellationToken) => _writableStream.FlushAsync(cancellationToken);
        public override void Flush() => _writableStream.Flush();
        public override long Seek(long offset, SeekOrigin origin) => _readableStream.Seek(offset, origin);
        public override void SetLength(long value) => _readableStream.SetLength(value);
        public override int Read(Span<byte> buffer) => throw new NotSupportedException("This stream does not support 'Read'.");

        public override int Read(byte[] buffer, int offset, int count)
        {
            int bytesRead = _readableStream.Read(buffer, offset, count);
            // A result of zero marks the end of the source, and nothing is copied for it.
            if (bytesRead <= 0)
            {
                return bytesRead;
            }

            // Only the bytesRead bytes actually filled are copied. For example, with count 4096
            // and a short read of 1000, exactly 1000 bytes starting at offset go to the copy.
            _writableStream.Write(buffer, offset, bytesRead);

            return bytesRead;
        }

        /// <summary>
        /// Forwards to the Memory overload so both async paths share one copy step.
        /// </summary>
        public override async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken) => await ReadAsync(buffer.AsMemory(offset, count), cancellationToken);

        public override async ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
        {
            int bytesRead = await _readableStream.ReadAsync(buffer, cancellationToken);
            if (bytesRead <= 0)
            {
                return bytesRead;
            }

            // The copy is awaited before returning, so the caller only sees the bytes once they
            // have been written to the second stream.
            await _writableStream.WriteAsync(buffer.Slice(0, bytesRead), cancellationToken);

            return bytesRead;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the wrapper also disposes both streams it was given; callers must not
                // reuse them afterwards.
                _readableStream.Dispose();
                _writableStream.Dispose();
            }

            base.Dispose(disposing);
        }

        public override bool CanTimeout => _readableStream.CanTimeout;
        /// <summary>
        /// Read settings come from the source and write settings from the copy target, matching the
        /// direction of each stream.
        /// </summary>
        public override int ReadTimeout
        {
            get => _readableStream.ReadTimeout;
            set => _readableStream.ReadTimeout = value;
        }
        public override int WriteTimeout
        {
            get => _writableStream.WriteTimeout;
            set => _writableStream.WriteTimeout = value;
        }

        public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback? callback, object? state) => throw new NotSupportedException("This stream does not support 'BeginRead'.");
        public override int EndRead(IAsyncResult asyncResult) => throw new NotSupportedException("This stream does not support 'EndRead'.");
        public override int ReadByte() => throw new NotSupportedException("This stream does not support 'ReadByte'.");
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException("This stream is not writable.");
        public override void Write(ReadOnlySpan<byte> buffer) => throw new NotSupportedException("This stream is not writable.");
        public override Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken) => throw new NotSupportedException("This stream is not writable.");
        public override ValueTask WriteAsync(ReadOnlyMemory<byte> buffer, CancellationToken cancellationToken = default) => throw new NotSupportedException("This stream is not writable.");
        public override void WriteByte(byte value) => throw new NotSupportedException("This stream is not writable.");
    }
}
