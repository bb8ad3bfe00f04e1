namespace SolneDor.Controls.ViewModels.TreeViews
{
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// A tree of the user's entities with its search box.
    /// </summary>
    public class UserEntityTreeViewModel : BaseViewModel
    {
        public UserEntityTreeViewModel()
        {
            SearchViewModel = new TreeSearchViewModel();
        }

        public TreeSearchViewModel SearchViewModel { get; private set; }
    }
}
