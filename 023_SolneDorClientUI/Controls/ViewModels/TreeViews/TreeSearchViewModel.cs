namespace SolneDor.Controls.ViewModels.TreeViews
{
    using System.Windows.Input;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// Search of a tree. The trees list no entities here, so the search finds nothing.
    /// </summary>
    public class TreeSearchViewModel : BaseViewModel
    {
        public TreeSearchViewModel()
        {
            SearchCommand = new RelayCommand(o => { });
        }

        public ICommand SearchCommand { get; private set; }
    }
}
