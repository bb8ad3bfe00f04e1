namespace SolneDor.Controls.ViewModels.TreeViews
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Input;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// Search of a tree: it shows the nodes whose names hold the search text (in any case) with the
    /// nodes above them expanded, and hides the others; an empty text shows the whole tree again.
    /// </summary>
    public class TreeSearchViewModel : BaseViewModel
    {
        private readonly List<EntityNodeViewModel> _roots;
        private string _searchText;

        public TreeSearchViewModel(List<EntityNodeViewModel> roots)
        {
            _roots = roots;
            SearchCommand = new RelayCommand(o => _roots.ForEach(root => Filter(root)));
        }

        public string SearchText
        {
            get { return _searchText; }
            set { SetProperty(ref _searchText, value, "SearchText"); }
        }

        public ICommand SearchCommand { get; private set; }

        /// <summary>
        /// Filters the node and the nodes below it; true when the node stays visible.
        /// </summary>
        private bool Filter(EntityNodeViewModel node)
        {
            bool all = string.IsNullOrWhiteSpace(SearchText);
            bool foundBelow = false;
            foreach (EntityNodeViewModel child in node.Children)
            {
                foundBelow |= Filter(child);
            }
            if (foundBelow && !all)
            {
                node.IsExpanded = true;
            }
            node.IsVisible = all || foundBelow || node.Name.IndexOf(SearchText.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0;
            return node.IsVisible;
        }
    }
}
