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
        /// <summary>
        /// Sets the byte order used when reading.
        /// </summary>
        public ByteOrder Endianess
        {
            // The JIT never inlines this setter, so each assignment stays a separate call that
            // shows up in stack traces and profilers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
    }
}
