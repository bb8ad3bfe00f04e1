namespace SolneDor.Controls.ViewModels
{
    using System.Collections.Generic;

    /// <summary>
    /// The layers of a window and the one shown.
    /// </summary>
    public class GridLayersViewModel : BaseViewModel
    {
        private GridLayerViewModel _selected;

        public List<GridLayerViewModel> GridLayerViewModels { get; } = new List<GridLayerViewModel>();

        public GridLayerViewModel SelectedGridLayerViewModel
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value, "SelectedGridLayerViewModel"); }
        }
    }
}
