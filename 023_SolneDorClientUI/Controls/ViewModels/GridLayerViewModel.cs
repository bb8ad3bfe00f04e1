namespace SolneDor.Controls.ViewModels
{
    using System.Collections.Generic;

    /// <summary>
    /// One layer (page) of tiles.
    /// </summary>
    public class GridLayerViewModel : BaseViewModel
    {
        public List<GridObjectViewModel> GridObjects { get; } = new List<GridObjectViewModel>();
    }
}
