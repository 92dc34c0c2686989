/*
 * Immutable snapshot of one download's progress: byte counts, percentage, measured speed in bytes
 * per second and a remaining-time text, all set once by the constructor.
 */
namespace JaldaLia.Classes
{
    public class DownloadProgressInfo
    {
        public long BytesReceived { get; private set; }

        public long BytesToReceive { get; private set; }

        public int PercentageComplete { get; private set; }

        public int BytesPerSecond { get; private set; }

        public string TimeRemaining { get; private set; }

        /// <summary>
        /// The speed argument is stored as BytesPerSecond, and timeRemaining may be null.
        /// </summary>
        public DownloadProgressInfo(long bytesReceived, long bytesToReceive, int percentageComplete, int speed,
            string timeRemaining)
        {
            BytesReceived = bytesReceived;
            BytesToReceive = bytesToReceive;
            PercentageComplete = percentageComplete;

            BytesPerSecond = speed;
            TimeRemaining = timeRemaining;
        }
    }
}
