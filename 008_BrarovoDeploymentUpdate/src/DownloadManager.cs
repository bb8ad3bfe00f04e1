using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// Downloads the files of an update into a working folder, batch by batch.
    /// </summary>
    public sealed class DownloadManager
    {
        private readonly string downloadFolder;
        private readonly ICredentials credentials;

        /// <param name="downloadFolder">Folder under which each batch gets its own folder.</param>
        /// <param name="credentials">Credentials for the downloads; null: none.</param>
        public DownloadManager(string downloadFolder, ICredentials credentials = null)
        {
            this.downloadFolder = downloadFolder;
            this.credentials = credentials;
        }

        /// <summary>
        /// Prepares a batch of downloads: each source address with the path, relative to the
        /// batch's folder, where the file goes.
        /// </summary>
        public Task<Batch> QueueBatchAsync(string batchName, IEnumerable<(Uri source, string localPath)> files)
        {
            var folder = Path.Combine(downloadFolder, batchName);
            return Task.FromResult(new Batch(this, files.Select(f => (f.source, Path.Combine(folder, f.localPath))).ToList()));
        }

        /// <summary>
        /// Files to download together.
        /// </summary>
        public sealed class Batch
        {
            private readonly DownloadManager manager;
            private readonly IList<(Uri source, string target)> files;

            internal Batch(DownloadManager manager, IList<(Uri source, string target)> files)
            {
                this.manager = manager;
                this.files = files;
            }

            /// <summary>
            /// Downloads the files one after the other and returns their local paths, in the
            /// order they were queued.
            /// </summary>
            public async Task<IEnumerable<string>> Run(IProgress<DownloadProgressInfo> progress, CancellationToken token)
            {
                var watch = Stopwatch.StartNew();
                long total = 0;
                foreach (var (source, target) in files)
                {
                    token.ThrowIfCancellationRequested();
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (var client = new WebClient { Credentials = manager.credentials })
                    using (token.Register(client.CancelAsync))
                    {
                        await client.DownloadFileTaskAsync(source, target);
                    }

                    var size = new FileInfo(target).Length;
                    total += size;
                    progress?.Report(new DownloadProgressInfo(0, size, total, watch.Elapsed));
                }

                return files.Select(f => f.target).ToList();
            }
        }
    }
}
