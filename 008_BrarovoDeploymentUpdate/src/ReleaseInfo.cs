/*
 * Holds one release's version, declared size and map from source URI to local path, plus a
 * validator called with each (uri, localPath) pair. One Create overload takes plain pairs and an
 * optional validator. The other takes entries with a checksum string and builds a validator that
 * compares the downloaded file's SHA-256 hash, from GetFileSha256Hash, with that checksum,
 * deleting the file on a mismatch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Brarovo.Framework.Attributes.JetBrains;
using log4net;
using Brarovo.Framework.Common;
using ILog = log4net.ILog;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// Data container for release information.
    /// </summary>
    public class ReleaseInfo
    {
        /// <summary>
        /// Predicate that checks whether release should be processed.
        /// </summary>
        public Func<Uri, string, bool> EntryValidator;

        /// <summary>
        /// Gets version of release.
        /// </summary>
        public Version Version { get; private set; }

        /// <summary>
        /// Gets size of all entries in release.
        /// </summary>
        public long Size { get; private set; }

        /// <summary>
        /// Gets dictionary of all content in release.
        /// </summary>
        public IDictionary<Uri, string> Content { get; private set; }

        /// <summary>
        /// Private, so instances come only from the Create factories, which set every property.
        /// </summary>
        private ReleaseInfo()
        {

        }

        public static ReleaseInfo Create([NotNull] string version, long size,
            [NotNull] IEnumerable<(Uri uri, string localPath)> content, Func<Uri, string, bool> validator = null)
        {
            if (content == null)
                throw new ArgumentNullException(nameof(content));

            // A version string that fails to parse becomes 0.0 (new Version()), ToDictionary
            // throws on a repeated URI, and a null validator becomes one that accepts every entry.
            return new ReleaseInfo
            {
                Version = Version.TryParse(version, out var result) ? result : new Version(),
                Size = size,
                Content = content.ToDictionary(tuple => tuple.uri, tuple => tuple.localPath),
                EntryValidator = validator ?? ((source, target) => true)
            };
        }

        public static ReleaseInfo Create([NotNull] string version, long size,
            [NotNull] IEnumerable<(Uri uri, string localPath, string checkSum)> content)
        {
            // Checksum strings go through ToByteArray, and a null checksum stays null, which the
            // validator below treats as nothing to check.
            var map = content.ToDictionary(tuple => tuple.uri, tuple => (tuple.localPath, tuple.checkSum?.ToByteArray()));
            return Create(version, size, map.Select(pair => (pair.Key, pair.Value.localPath)),
                (uri, path) =>
                {
                    // The closure reads the map built above, so it only works for URIs that were
                    // in the given content.
                    var source = map[uri].Item2;
                    if (source == null) // Checksum is not defined for this file
                        return true;

                    var target = GetFileSha256Hash(path);
                    // SequenceEqual also returns false when the two arrays differ in length.
                    var result = source.SequenceEqual(target);
                    if (!result)
                    {
                        Log.Warn($"Error validating checksum for file.{Environment.NewLine}" +
                            $"Downloaded file: {path}, SHA256: {BitConverter.ToString(target).Replace("-", string.Empty)}.{Environment.NewLine}" +
                            $"Source URL: {uri}, SHA256: {BitConverter.ToString(source).Replace("-", string.Empty)}.{Environment.NewLine}" +
                            "Corrupted file will be deleted...");

                        // Validation has a side effect: a file that fails the check is removed
                        // from disk.
                        File.Delete(path);
                    }

                    return result;
                });
        }

        public static byte[] GetFileSha256Hash([NotNull] string path)
        {
            if (path == null)
                throw new ArgumentNullException(nameof(path));

            using var crypt = SHA256.Create();
            using var stream = File.OpenRead(path);
            return crypt.ComputeHash(stream);
        }

        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(ReleaseInfo));
    }
}
