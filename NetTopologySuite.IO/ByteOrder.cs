namespace NetTopologySuite.IO
{
    /// <summary>
    /// The byte order in which binary data is read.
    /// </summary>
    public enum ByteOrder
    {
        /// <summary>
        /// Most significant byte first.
        /// </summary>
        BigEndian,

        /// <summary>
        /// Least significant byte first.
        /// </summary>
        LittleEndian
    }
}
