namespace SolneDor.Controls.Archive
{
    /// <summary>
    /// Controls archive playback of the grid objects of its manager.
    /// </summary>
    public class ArchiveControllerEx
    {
        private readonly GridObjectManagerImpl _gridObjectManager;

        public ArchiveControllerEx(GridObjectManagerImpl gridObjectManager)
        {
            _gridObjectManager = gridObjectManager;
        }

        public GridObjectManagerImpl GetGridObjectManager()
        {
            return _gridObjectManager;
        }
    }
}
