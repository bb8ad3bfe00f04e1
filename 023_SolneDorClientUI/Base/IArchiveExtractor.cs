namespace SolneDor.Base
{
    public interface IArchiveExtractor
    {
        void ExtractArchive(string archiveFile, string folder);
    }
}
