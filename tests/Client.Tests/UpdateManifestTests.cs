using System;
using System.IO;
using System.Linq;
using System.Threading;
using Brarovo.Deployment;
using Brarovo.Deployment.Update;
using Xunit;

namespace Client.Tests
{
    public class UpdateManifestTests : IDisposable
    {
        private readonly string serverFolder = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
        private readonly string downloadFolder = Path.Combine(Path.GetTempPath(), "download-" + Guid.NewGuid().ToString("N"));

        public UpdateManifestTests()
        {
            Directory.CreateDirectory(serverFolder);
        }

        public void Dispose()
        {
            foreach (var folder in new[] { serverFolder, downloadFolder })
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ReleaseIsReadFromTheServersManifest()
        {
            File.WriteAllText(Path.Combine(serverFolder, "manifest.ini"),
                "[UpdateInfo]\nVersion=8.4.1\nFileName1=client/bin/BrarovoBackOffice.exe|sha256=00FF\nFileName2=client/bin/lang/ru.dll\n");
            var context = new DeploymentUpdateContext(new Uri(serverFolder + Path.DirectorySeparatorChar), new DeploymentUpdateConfig());
            var provider = new ServerManifestReleaseInfoProvider(new Uri("manifest.ini", UriKind.Relative));

            var releases = provider.GetReleasesAsync(context, new DownloadManager(downloadFolder), CancellationToken.None).Result.ToList();

            var release = Assert.Single(releases);
            Assert.Equal(new Version(8, 4, 1), release.Version);
            // The folder all files share is left out of their local paths.
            Assert.Equal(new[] { "BrarovoBackOffice.exe", Path.Combine("lang", "ru.dll") },
                release.Content.Values.OrderBy(p => p, StringComparer.Ordinal).ToArray());
            Assert.True(File.Exists(Path.Combine(downloadFolder, "update-data", "update-info.manifest")));
        }

        [Fact]
        public void AFileListedAfterADeeperOneKeepsItsName()
        {
            File.WriteAllText(Path.Combine(serverFolder, "manifest.ini"),
                "[UpdateInfo]\nVersion=8.4.1\nFileName1=client/bin/lang/ru.dll\nFileName2=client/bin/BrarovoBackOffice.exe\n");
            var context = new DeploymentUpdateContext(new Uri(serverFolder + Path.DirectorySeparatorChar), new DeploymentUpdateConfig());
            var release = new ServerManifestReleaseInfoProvider(new Uri("manifest.ini", UriKind.Relative))
                .GetReleasesAsync(context, new DownloadManager(downloadFolder), CancellationToken.None).Result.Single();

            Assert.Equal(new[] { "BrarovoBackOffice.exe", Path.Combine("lang", "ru.dll") },
                release.Content.Values.OrderBy(p => p, StringComparer.Ordinal).ToArray());
        }

        [Fact]
        public void AFileWhoseChecksumDiffersIsRejectedAndDeleted()
        {
            File.WriteAllText(Path.Combine(serverFolder, "manifest.ini"), "[UpdateInfo]\nVersion=1.0\nFileName1=a.txt|sha256=00FF\n");
            var context = new DeploymentUpdateContext(new Uri(serverFolder + Path.DirectorySeparatorChar), new DeploymentUpdateConfig());
            var release = new ServerManifestReleaseInfoProvider(new Uri("manifest.ini", UriKind.Relative))
                .GetReleasesAsync(context, new DownloadManager(downloadFolder), CancellationToken.None).Result.Single();
            var downloaded = Path.Combine(serverFolder, "a.txt");
            File.WriteAllText(downloaded, "not the file the manifest names");

            Assert.False(release.EntryValidator(release.Content.Keys.Single(), downloaded));
            Assert.False(File.Exists(downloaded));
        }
    }
}
