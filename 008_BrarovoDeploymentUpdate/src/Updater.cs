using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using log4net;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// Brings a newer client from the server: reads which releases the server offers, downloads
    /// the newest applicable one into the download folder and starts its installer.
    /// </summary>
    public sealed class Updater
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Updater));

        private readonly IReleaseInfoProvider releaseInfoProvider;
        private readonly string downloadFolder;

        public Updater(IReleaseInfoProvider releaseInfoProvider, string downloadFolder)
        {
            this.releaseInfoProvider = releaseInfoProvider;
            this.downloadFolder = downloadFolder;
        }

        /// <summary>
        /// The releases of the server newer than this client.
        /// </summary>
        public async Task<UpdateInfo> GetUpdateInfoAsync(DeploymentUpdateContext context, CancellationToken token)
        {
            var releases = await releaseInfoProvider.GetReleasesAsync(context, new DownloadManager(downloadFolder, context.Credential), token);
            return UpdateInfo.Create(typeof(Updater).Assembly.GetName().Version, releases);
        }

        /// <summary>
        /// Downloads the files of the release and returns their local paths, in the manifest's order.
        /// </summary>
        public async Task<string[]> DownloadAsync(DeploymentUpdateContext context, ReleaseInfo release, IProgress<DownloadProgressInfo> progress, CancellationToken token)
        {
            var content = release.Content.ToList();
            var batch = await new DownloadManager(downloadFolder, context.Credential)
                .QueueBatchAsync(release.Version.ToString(), content.Select(file => (file.Key, file.Value)));
            var files = (await batch.Run(progress, token)).ToArray();
            // The release's validator checks each file against its checksum and deletes a bad one.
            for (var i = 0; i < files.Length; i++)
            {
                if (!release.EntryValidator(content[i].Key, files[i]))
                    throw new InvalidDataException("The downloaded file " + files[i] + " does not match the checksum of " + content[i].Key);
            }
            return files;
        }

        /// <summary>
        /// Starts the installer of the downloaded release (its first program file); false when it
        /// holds none.
        /// </summary>
        public bool StartInstaller(string[] files)
        {
            var installer = files.FirstOrDefault(file => string.Equals(Path.GetExtension(file), ".exe", StringComparison.OrdinalIgnoreCase)
                                                         || string.Equals(Path.GetExtension(file), ".msi", StringComparison.OrdinalIgnoreCase));
            if (installer == null)
            {
                Log.Warn("The downloaded release has no installer");
                return false;
            }
            Process.Start(installer);
            return true;
        }
    }
}
