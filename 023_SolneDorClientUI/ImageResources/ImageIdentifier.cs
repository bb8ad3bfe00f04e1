namespace SolneDor.ImageResources
{
    using System;

    /// <summary>
    /// Names an image of an installation: its media id and the size in pixels.
    /// </summary>
    public class ImageIdentifier
    {
        public ImageIdentifier(Guid installationID, long mediaID, int size)
        {
            InstallationID = installationID;
            MediaID = mediaID;
            Size = size;
        }

        public Guid InstallationID { get; private set; }
        public long MediaID { get; private set; }
        public int Size { get; private set; }
    }
}
