namespace SolneDor.Base
{
    using System.IO;
    using System.IO.Compression;

    /// <summary>
    /// Unpacks zip archives (System.IO.Compression).
    /// </summary>
    public static class ArchiveExtractorFactory
    {
        public static IArchiveExtractor CreateDefaultExtractor()
        {
            return new ZipExtractor();
        }

        private sealed class ZipExtractor : IArchiveExtractor
        {
            /// <summary>
            /// Existing files in the folder are overwritten.
            /// </summary>
            public void ExtractArchive(string archiveFile, string folder)
            {
                using (ZipArchive archive = ZipFile.OpenRead(archiveFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            continue;
                        }
                        string target = Path.GetFullPath(Path.Combine(folder, entry.FullName));
                        if (!target.StartsWith(Path.GetFullPath(folder)))
                        {
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                    }
                }
            }
        }
    }
}
