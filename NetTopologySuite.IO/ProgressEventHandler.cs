namespace NetTopologySuite.IO
{
    /// <summary>
    /// <see cref="ProgressEventHandler"/> delegate.
    /// This delegate can be used by the client to have the stream reader
    /// report its progress.
    /// </summary>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
