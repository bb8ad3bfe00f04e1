using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Brarovo.Deployment;
using Brarovo.Deployment.Update;
using Xunit;

namespace StartParts.Tests
{
    /// <summary>
    /// The update path of the start (008): the release named by the server's manifest is found and its
    /// files are downloaded in the background, as MainControl does when the server was upgraded.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private readonly string serverFolder = Path.Combine(Path.GetTempPath(), "update-server-" + Guid.NewGuid().ToString("N"));
        private readonly string downloadFolder = Path.Combine(Path.GetTempPath(), "update-download-" + Guid.NewGuid().ToString("N"));

        public UpdateTests()
        {
            Directory.CreateDirectory(Path.Combine(serverFolder, "client", "lang"));
        }

        public void Dispose()
        {
            foreach (var folder in new[] { serverFolder, downloadFolder })
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        private DeploymentUpdateContext Context()
        {
            return new DeploymentUpdateContext(new Uri(serverFolder + Path.DirectorySeparatorChar), new DeploymentUpdateConfig());
        }

        private Updater UpdaterOf(string manifest)
        {
            File.WriteAllText(Path.Combine(serverFolder, "update-info.manifest"), manifest);
            return new Updater(new ServerManifestReleaseInfoProvider(new Uri("update-info.manifest", UriKind.Relative)), downloadFolder);
        }

        [Fact]
        public void ANewerReleaseIsDownloadedInTheBackground()
        {
            File.WriteAllText(Path.Combine(serverFolder, "client", "Setup.exe"), "installer");
            File.WriteAllText(Path.Combine(serverFolder, "client", "lang", "ru.dll"), "language");
            string checksum;
            using (var sha = SHA256.Create())
            {
                checksum = BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(Path.Combine(serverFolder, "client", "Setup.exe")))).Replace("-", "");
            }
            var updater = UpdaterOf("[UpdateInfo]\nVersion=99.1\nFileName1=client/Setup.exe|sha256=" + checksum + "\nFileName2=client/lang/ru.dll\n");

            BackgroundUpdateHelper.DownloadUpdateInBackground(updater, Context());

            Assert.Equal("installer", File.ReadAllText(Path.Combine(downloadFolder, "99.1", "Setup.exe")));
            Assert.Equal("language", File.ReadAllText(Path.Combine(downloadFolder, "99.1", "lang", "ru.dll")));
        }

        [Fact]
        public void ADownloadedFileWhoseChecksumDiffersIsNotKept()
        {
            File.WriteAllText(Path.Combine(serverFolder, "client", "Setup.exe"), "not the installer the manifest names");
            var updater = UpdaterOf("[UpdateInfo]\nVersion=99.2\nFileName1=client/Setup.exe|sha256=00FF\n");

            BackgroundUpdateHelper.DownloadUpdateInBackground(updater, Context());

            Assert.False(File.Exists(Path.Combine(downloadFolder, "99.2", "Setup.exe")));
        }

        [Fact]
        public void OnlyReleasesNewerThanTheClientOrOfUnknownVersionApply()
        {
            var current = typeof(Updater).Assembly.GetName().Version;
            File.WriteAllText(Path.Combine(serverFolder, "client", "Setup.exe"), "installer");

            var same = UpdaterOf("[UpdateInfo]\nVersion=" + current + "\nFileName1=client/Setup.exe\n")
                .GetUpdateInfoAsync(Context(), System.Threading.CancellationToken.None).Result;
            Assert.Empty(same.ApplicableUpdates);

            var unknown = UpdaterOf("[UpdateInfo]\nVersion=not a version\nFileName1=client/Setup.exe\n")
                .GetUpdateInfoAsync(Context(), System.Threading.CancellationToken.None).Result;
            Assert.Equal(new Version(), unknown.ApplicableUpdates.Single().Version);
        }
    }
}
