namespace SolneDor.Controls.Archive
{
    /// <summary>
    /// Archive playback of audio sources; it plays the grid objects of the given manager.
    /// </summary>
    public class AudioArchiveControl
    {
        public GridObjectManagerImpl GridObjectManager { get; set; }
    }
}
