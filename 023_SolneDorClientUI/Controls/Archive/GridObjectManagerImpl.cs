namespace SolneDor.Controls.Archive
{
    using System.Collections.Generic;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// The grid objects an archive player plays together.
    /// </summary>
    public class GridObjectManagerImpl
    {
        private readonly List<GridObjectViewModel> _gridObjects = new List<GridObjectViewModel>();
    }
}
