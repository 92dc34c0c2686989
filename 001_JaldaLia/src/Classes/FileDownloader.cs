/*
 * Downloads a single file synchronously on top of an asynchronous web client and reports progress
 * at most once per second. DownloadFileNamed starts the transfer on a thread-pool thread and
 * blocks the caller on a reset event. The wait ends when the completion handler raises the private
 * DownloadFinished event, whose handler stores the result and sets the event. A periodic timer
 * cancels the transfer when progress has stalled, and a cancelled or failed transfer deletes its
 * partial file. The sample fields are shared by the progress handler and the timer tick of the
 * running download.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using BitFactory.Logging;

namespace JaldaLia.Classes
{
    public class FileDownloader
    {
        /// <summary>
        /// This is both the timer period and the longest gap allowed since the last progress sample
        /// before the transfer is cancelled.
        /// </summary>
        private const int DownloadTimeoutMs = 30000;


        /// <summary>
        /// The completion handler raises this once per transfer; DownloadFileNamed subscribes to it
        /// and clears it afterwards.
        /// </summary>
        private event EventHandler<DownloadFinishedEventArgs> DownloadFinished;

        public event EventHandler<ReportDownloadProgressEventArgs> ReportProgress;

        /// <summary>
        /// Time and byte count of the last speed sample; the timeout check measures stall time from
        /// _lastProgressUpdate.
        /// </summary>
        private DateTime _lastProgressUpdate;
        private long _lastReceivedBytes;
        /// <summary>
        /// This value is reported again when a progress event arrives less than a second after the
        /// last sample.
        /// </summary>
        private int _lastBytesPerSecond;


        /// <summary>
        /// Stáhne soubor z URL do adresáře pod náhodným názvem
        /// </summary>
        /// <param name="fileUri">URL souboru ke stažení</param>
        /// <param name="targetDirectory">Cílový adresář, do kterého chceme soubor uložit</param>
        /// <exception cref="ArgumentNullException"></exception>
        public DownloadFinishedInfo DownloadFile(Uri fileUri, string targetDirectory)
        {
            if (fileUri == null)
            {
                throw new ArgumentNullException("fileUri");
            }
            if (targetDirectory == null)
            {
                throw new ArgumentNullException("targetDirectory");
            }

            // A GUID name gives a fresh file name in the directory, with no extension.
            var targetFilePath = Path.Combine(targetDirectory, Guid.NewGuid().ToString());

            return DownloadFileNamed(fileUri, targetFilePath);
        }

        /// <summary>
        /// Stáhne soubor z URL jako daný název
        /// </summary>
        public DownloadFinishedInfo DownloadFileNamed(Uri fileUri, string targetFilePath)
        {
            DownloadFinishedInfo finishedInfo = null;
            // Starting the stall clock here lets the timer cancel a transfer that never reports
            // progress, provided ReportProgress has a subscriber.
            _lastProgressUpdate = DateTime.Now;

            using (var wc = new AvipWebClient())
            {
                WaitCallback mainWorker = null;
                using (var resetEvent = new ManualResetEvent(false))
                {
                    using (
                        var timeoutTimer = new Timer(OnTimeoutTimer_Tick, wc, DownloadTimeoutMs, DownloadTimeoutMs))
                    {
                        if (mainWorker == null)
                        {
                            mainWorker =
                                delegate(object o)
                                {
                                    wc.DownloadFileCompleted += OnUpdateDownloadCompleted;
                                    wc.DownloadProgressChanged += OnUpdateDownloadProgressChanged;
                                    DownloadFinished += (s, e) =>
                                    {
                                        finishedInfo = e.Info;
                                        if (resetEvent != null)
                                        {
                                            resetEvent.Set();
                                        }
                                    };

                                    // The target path is passed as user state so the completion
                                    // handler knows which file to return or delete.
                                    wc.DownloadFileAsync(fileUri, targetFilePath, targetFilePath);
                                };
                        }

                        ThreadPool.QueueUserWorkItem(mainWorker);

                        // The caller blocks until the completion handler signals; the using blocks
                        // then dispose the timer, the event and the client.
                        resetEvent.WaitOne();
                    }
                }
            }
            // This drops the closure of this call, which holds the now disposed reset event, so a
            // later download does not invoke it.
            DownloadFinished = null;

            return finishedInfo;
        }

        private void OnTimeoutTimer_Tick(object state)
        {
            // With no ReportProgress subscriber the stall clock is never advanced, so the timeout
            // check is skipped as well.
            if (ReportProgress == null)
            {
                return;
            }

            var currentUpdate = DateTime.Now;
            var msSinceLastUpdate = (currentUpdate - _lastProgressUpdate).TotalMilliseconds;

            // Example: last sample at 0 s and tick at 30.5 s gives 30,500 ms > 30,000, so
            // CancelAsync ends the transfer as cancelled.
            if (msSinceLastUpdate > DownloadTimeoutMs)
            {
                var wc = (AvipWebClient)state;
                wc.CancelAsync();
            }
        }

        private void OnUpdateDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (ReportProgress == null)
            {
                return;
            }

            // The first event only records a baseline sample and reports nothing.
            if (_lastReceivedBytes == 0)
            {
                _lastProgressUpdate = DateTime.Now;
                _lastReceivedBytes = e.BytesReceived;
                return;
            }

            var currentUpdate = DateTime.Now;
            var timespan = currentUpdate - _lastProgressUpdate;
            var bytesReceivedSinceUpdate = e.BytesReceived - _lastReceivedBytes;

            int speed;
            // Example: 500,000 bytes over 2 s since the last sample gives 250,000 B/s, and the
            // sample moves to now; within a second, the previous speed is reused.
            if (timespan.TotalSeconds > 1)
            {
                speed = (int)(timespan.TotalSeconds == 0 ? _lastBytesPerSecond : bytesReceivedSinceUpdate / timespan.TotalSeconds);
                _lastReceivedBytes = e.BytesReceived;
                _lastProgressUpdate = currentUpdate;
                _lastBytesPerSecond = speed;
            }
            else
            {
                speed = _lastBytesPerSecond;
            }

            const int periodMs = 1000;

            // Events that arrive less than a second after the last sample return here after the
            // speed bookkeeping.
            if (timespan.TotalMilliseconds < periodMs)
            {
                return;
            }

            var progressInfo = new DownloadProgressInfo(e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage,
                speed, null);
            ReportProgress(this, new ReportDownloadProgressEventArgs(progressInfo));
        }

        private void OnUpdateDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (DownloadFinished == null)
            {
                return;
            }
            // In this class only the timeout tick requests cancellation, hence the timeout
            // message; the partial file is removed first.
            if (e.Cancelled)
            {
                TryRemovePartialFile(e.UserState as string);
                DownloadFinished(this, new DownloadFinishedEventArgs(new DownloadFinishedInfo(true, "Stažení souboru bylo zrušeno z důvodu vypršení časového limitu")));
                return;
            }

            if (e.Error != null)
            {
                TryRemovePartialFile(e.UserState as string);
                DownloadFinished(this, new DownloadFinishedEventArgs(new DownloadFinishedInfo(true, e.Error.Message)
                {
                    Exception = e.Error
                }));
                return;
            }

            // On success the info carries the downloaded file's path, taken from the user state.
            DownloadFinished(this, new DownloadFinishedEventArgs(new DownloadFinishedInfo(e.UserState as string)));
        }

        /// <summary>
        /// Cleanup is best-effort: a delete failure is logged as a warning and swallowed, so the
        /// caller still receives its completion signal.
        /// </summary>
        private void TryRemovePartialFile(string fileName)
        {
            if (fileName == null)
            {
                return;
            }

            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch (Exception ex)
            {
                ConfigLogger.Instance.LogWarning(string.Format("Nepodařilo se smazat dočasně stažený soubor {0}. Chyba: {1}", fileName, ex));
            }
        }
    }
}
