using System;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// This class containes data of downloading progress
    /// </summary>
    public sealed class DownloadProgressInfo
    {
        /// <summary>
        ///  ctor
        /// </summary>
        /// <param name="bytesToDownload">Total bytes needs to download</param>
        /// <param name="bytesDownloaded">Bytes downloaded</param>
        /// <param name="totalBytesDownloaded">Total Bytes downloaded</param>
        /// <param name="timeElapsed">Time elapsed</param>
        public DownloadProgressInfo(long bytesToDownload, long bytesDownloaded, long totalBytesDownloaded,
            TimeSpan timeElapsed)
        {
            TotalBytesToDownload = bytesToDownload;
            BytesDownloaded = bytesDownloaded;
            TotalBytesDownloaded = totalBytesDownloaded;
            TimeElapsed = timeElapsed;

            PercentageCompleted = TotalBytesDownloaded == 0 || TotalBytesToDownload == 0 ? 0 : (int)((TotalBytesDownloaded * 100) / TotalBytesToDownload);
        }

        /// <summary>
        /// Total bytes needs to download
        /// </summary>
        public long TotalBytesToDownload { get; }

        /// <summary>
        /// Total Bytes downloaded
        /// </summary>
        public long TotalBytesDownloaded { get; }

        /// <summary>
        /// Bytes downloaded
        /// </summary>
        public long BytesDownloaded { get; }

        /// <summary>
        /// Time elapsed
        /// </summary>
        public TimeSpan TimeElapsed { get; }

        /// <summary>
        /// Precentage completed
        /// </summary>
        public int PercentageCompleted { get; }
    }
}
