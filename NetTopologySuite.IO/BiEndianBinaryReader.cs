using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace NetTopologySuite.IO
{
    /// <summary>
    /// Reads binary data from a stream, supporting both big- and little-endian data
    /// through the use of an <see cref="Endianess"/> property.
    /// </summary>
    public class BiEndianBinaryReader : BinaryReader
    {
        private ByteOrder _endianess = ByteOrder.LittleEndian;

        /// <summary>
        /// Creates a reader of the given stream.
        /// </summary>
        /// <param name="stream">the stream to read</param>
        public BiEndianBinaryReader(Stream stream)
            : base(stream)
        {
        }

        /// <summary>
        /// Sets the byte order used when reading.
        /// </summary>
        public ByteOrder Endianess
        {
            // The JIT never inlines this setter, so each assignment stays a separate call that
            // shows up in stack traces and profilers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _endianess = value; }
        }

        /// <inheritdoc/>
        public override short ReadInt16() => BitConverter.ToInt16(ReadOrdered(2), 0);

        /// <inheritdoc/>
        public override ushort ReadUInt16() => BitConverter.ToUInt16(ReadOrdered(2), 0);

        /// <inheritdoc/>
        public override int ReadInt32() => BitConverter.ToInt32(ReadOrdered(4), 0);

        /// <inheritdoc/>
        public override uint ReadUInt32() => BitConverter.ToUInt32(ReadOrdered(4), 0);

        /// <inheritdoc/>
        public override long ReadInt64() => BitConverter.ToInt64(ReadOrdered(8), 0);

        /// <inheritdoc/>
        public override ulong ReadUInt64() => BitConverter.ToUInt64(ReadOrdered(8), 0);

        /// <inheritdoc/>
        public override float ReadSingle() => BitConverter.ToSingle(ReadOrdered(4), 0);

        /// <inheritdoc/>
        public override double ReadDouble() => BitConverter.ToDouble(ReadOrdered(8), 0);

        /// <summary>
        /// Reads <paramref name="count"/> bytes and puts them in the host's byte order.
        /// </summary>
        private byte[] ReadOrdered(int count)
        {
            byte[] bytes = ReadBytes(count);
            if (bytes.Length < count)
            {
                throw new EndOfStreamException();
            }
            if (BitConverter.IsLittleEndian != (_endianess == ByteOrder.LittleEndian))
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }
    }
}
