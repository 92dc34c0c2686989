/*
 * Event data for a finished download: DownloadFinishedInfo carries either a failure flag with
 * error text or the downloaded file path, depending on which constructor is used.
 */
using System;

namespace JaldaLia.Classes
{
    #region DownloadFinishedEventArgs
    public class DownloadFinishedEventArgs : EventArgs
    {
        public DownloadFinishedInfo Info { get; set; }

        public DownloadFinishedEventArgs(DownloadFinishedInfo info)
        {
            Info = info;
        }
    }

    public class DownloadFinishedInfo
    {
        public bool HasFauled { get; private set; }

        public string Error { get; private set; }

        public string FilePath { get; private set; }

        public Exception Exception { get; set; }

        public DownloadFinishedInfo(bool hasFauled, string error)
        {
            HasFauled = hasFauled;
            Error = error;
        }

        /// <summary>
        /// Success form; HasFauled stays false and Error stays null.
        /// </summary>
        public DownloadFinishedInfo(string filePath)
        {
            FilePath = filePath;
        }
    }
    #endregion
}
