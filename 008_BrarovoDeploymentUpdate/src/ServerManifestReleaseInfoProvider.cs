/*
 * Builds the release list from an INI manifest fetched from the update server. GetReleasesAsync
 * resolves the manifest URI through the context, downloads the manifest with the DownloadManager,
 * and reads the Version key and the FileName keys of its UpdateInfo section. Each file entry
 * yields a location and an optional sha256 checksum, and MapLayoutFromUris gives the locations
 * local paths relative to their shared directory. Errors while fetching or reading the manifest
 * reach the caller, while errors in building the release are logged and yield an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brarovo.Framework.Attributes.JetBrains;
using log4net;
using Brarovo.Framework.Common;
using ILog = log4net.ILog;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// Provides <see cref="ReleaseInfo"/> for A happygo upgrade from INI file dowloaded from UpdateServer
    /// </summary>
    public sealed class ServerManifestReleaseInfoProvider : IReleaseInfoProvider
    {
        /// <summary>
        /// Compared without regard to case, so an upper-case prefix such as SHA256 is accepted too.
        /// </summary>
        private const string ChecksumPrefix = "sha256";

        private readonly Uri manifestLocationUri;

        public ServerManifestReleaseInfoProvider([NotNull] Uri manifest)
        {
            manifestLocationUri = manifest ?? throw new ArgumentNullException(nameof(manifest));
        }

        public async Task<IEnumerable<ReleaseInfo>> GetReleasesAsync([NotNull] DeploymentUpdateContext context,
            [NotNull] DownloadManager manager, CancellationToken token)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));
            if (manager == null) throw new ArgumentNullException(nameof(manager));

            Log.Info("Downloading update manifest file started");
            var uriIniFile = context.GetFileLocationUri(manifestLocationUri);
            var (updateVersion, fileNames) = await GetUpdateManifest(manager, uriIniFile, token);

            try
            {
                // Entry format is location|sha256=value; for example "bin/app.exe|sha256=AB12"
                // maps the resolved URI of bin/app.exe to "AB12", while an entry with no second
                // part or another prefix maps to null. An empty entry or a repeated location
                // throws here and is caught below.
                var map = fileNames.Select(s =>
                        s.Split(new[]{'|'}, StringSplitOptions.RemoveEmptyEntries))
                    .ToDictionary(n => context.GetFileLocationUri(n.First()), strings =>
                    {
                        var checksum = strings.Skip(1).FirstOrDefault()?.Split('=');
                        return checksum?.Length > 1 && checksum[0].Equals(ChecksumPrefix, StringComparison.InvariantCultureIgnoreCase) ? 
                            checksum[1] : 
                            null;
                    });

                // Size is always 0 here, and each URI's checksum is looked up in the map built
                // above.
                return new[]
                {
                    ReleaseInfo.Create(updateVersion, 0, MapLayoutFromUris(map.Keys)
                        .Select(tuple =>
                        {
                            return (tuple.Uri, tuple.LocalPath, 
                                map.TryGetValue(tuple.Uri, out var checksum) ? checksum : null);
                        }))
                };
            }
            catch (Exception error)
            {
                Log.Warn("Error parsing list of file sources:", error);
                return Enumerable.Empty<ReleaseInfo>();
            }
        }

        private IEnumerable<(Uri Uri, string LocalPath)> MapLayoutFromUris(ICollection<Uri> locations)
        {
            if (!locations.All(uri => uri.IsAbsoluteUri))
                throw new ArgumentException("Only list of absolute Uris allowed " +
                    "(for example: http://server-name.com/path/to/file.exe).", nameof(locations));

            // With one location, only its file name is kept as the local path.
            if (locations.Count < 2)
            {
                return locations.Select(uri => (uri, Path.GetFileName(uri.LocalPath)));
            }

            var delimiters = new[] {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar};
            var commonParts = new List<string>(locations.First().LocalPath
                .Split(delimiters, StringSplitOptions.RemoveEmptyEntries));

            // If the first location has a single segment, a file at the server root, every
            // location keeps its full LocalPath.
            if (commonParts.Count == 1)
            {
                return locations.Select(uri => (uri, uri.LocalPath));
            }

            // The candidate common prefix is the first location's directory segments, without its
            // file name.
            commonParts.RemoveAt(commonParts.Count - 1);
            var partsOfLocations = locations.Select(uri => (uri, parts: uri.LocalPath
                .Split(delimiters, StringSplitOptions.RemoveEmptyEntries))).ToArray();

            foreach (var (_, checkingLocationParts) in partsOfLocations.Skip(1))
            {
                if (commonParts.Count == 0) // Common path part is not found - using full Uri.LocalPath
                    break;

                int index = 0;
                var isRangeRemoved = true;
                // Each location is compared, ignoring case, only up to its own directory depth,
                // and the prefix is cut at the first mismatch or at that depth. A location with no
                // directory segments never enters the loop, so isRangeRemoved stays true and the
                // prefix is cleared.
                for (; index < Math.Min(commonParts.Count, checkingLocationParts.Length - 1); index++)
                {
                    isRangeRemoved = !commonParts[index].Equals(checkingLocationParts[index], StringComparison.InvariantCultureIgnoreCase);
                    if (isRangeRemoved)
                        break;
                }

                if (isRangeRemoved || index < commonParts.Count)
                    commonParts.RemoveRange(index, commonParts.Count - index);
            }

            // Example: /a/b/x.exe, /a/b/c/y.dll and /a/z.txt leave the prefix [a], so the local
            // paths are b/x.exe, b/c/y.dll and z.txt, joined with the platform separator.
            return partsOfLocations.Select(tuple => (tuple.uri, Path.Combine(tuple.parts.Skip(commonParts.Count).ToArray())));
        }

        private async Task<(string updateVersion, IEnumerable<string> filenames)> GetUpdateManifest(
            DownloadManager manager, Uri uriIniFile, CancellationToken token)
        {
            // The manifest is queued as a one-item batch named update-data and saved as
            // update-info.manifest.
            var pathIniFile = await (await manager.QueueBatchAsync(
                "update-data",
                new[] { (uriIniFile, "update-info.manifest") })).Run(null, token);
            Log.Info("Downloading update manifest file completed");
            // Single throws unless the batch run returns exactly one path.
            var result = GetUpdateContentFromManifest(pathIniFile.Single());
            Log.InfoFormat("Parsing update manifest file is successfully completed; Version={0}",
                                                result.version);
            return result;
        }

        private static (string version, IEnumerable<string> files) GetUpdateContentFromManifest(string manifestPath)
        {
            Log.InfoFormat("Parsing update information file: {0}", manifestPath);
            var iniFile = IniFile.Open(manifestPath);
            // Only keys in the UpdateInfo section that start with FileName, in any case, count as
            // file entries.
            var files = iniFile.Sections["UpdateInfo"]
                .Where(pair => pair.Key.StartsWith("FileName",
                    StringComparison.InvariantCultureIgnoreCase))
                .Select(pair => pair.Value)
                .ToArray();
            var version = iniFile.Sections["UpdateInfo"]["Version"];
            return (version, files);
        }

        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(ServerManifestReleaseInfoProvider));
    }
}
