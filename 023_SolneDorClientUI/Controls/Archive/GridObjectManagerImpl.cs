namespace SolneDor.Controls.Archive
{
    /// <summary>
    /// The grid objects an archive player plays together; the player adds none here.
    /// </summary>
    public class GridObjectManagerImpl
    {
    }
}
