using System;

namespace JaldaLia.Classes
{
    /// <summary>
    /// Custom event args pro FormWaitDownloadProgress.
    /// </summary>
    public class ReportDownloadProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Info is assigned only here and has a private setter, so it stays fixed after
        /// construction.
        /// </summary>
        public ReportDownloadProgressEventArgs(DownloadProgressInfo info) => Info = info;

        public DownloadProgressInfo Info { get; private set; }
    }
}
