using System;
using System.Runtime.CompilerServices;

namespace NetTopologySuite.IO
{
    /// <summary>
    /// Handles the event given from reader.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        private float _progress;
        private int _count;
        /// <summary>
        /// Stays 0 when the caller passes only a progress value, so a zero total means the count is
        /// unknown.
        /// </summary>
        private int _totalCount;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="progress">value of progress (percent)</param>
        /// <param name="count">current progress count</param>
        /// <param name="totalCount">total count</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgressEventArgs(float progress, int count = 0, int totalCount = 0)
        {
            // No range check is made, so progress is stored exactly as given, even below 0 or
            // above 100.
            _progress = progress;
            _count = count;
            _totalCount = totalCount;
        }

        /// <summary>
        /// progress(percent)
        /// </summary>
        public float Progress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _progress;
        }

        /// <summary>
        /// current progress count
        /// </summary>
        public float Count
        {
            // The int count is widened to float here, so counts above 16,777,216 may be rounded to
            // a nearby representable value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _count;
        }

        /// <summary>
        /// total progress count
        /// </summary>
        public float TotalCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _totalCount;
        }
    }
}
