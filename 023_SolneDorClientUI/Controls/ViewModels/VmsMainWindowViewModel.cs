namespace SolneDor.Controls.ViewModels
{
    using SolneDor.Controls.ViewModels.ArchiveMode;
    using SolneDor.Controls.ViewModels.TreeViews;

    /// <summary>
    /// The main window: the trees, players and which side and bottom bars are collapsed.
    /// </summary>
    public class VmsMainWindowViewModel : VmsWindowViewModel
    {
        public VmsMainWindowViewModel()
        {
            SurveillenceTree = new UserEntityTreeViewModel();
            ArchiveTree = new UserEntityTreeViewModel();
            LPRTree = new UserEntityTreeViewModel();
            ISearch = new ISearchViewModel();
        }

        public GridLayersViewModel SurveillenceModeGridLayers
        {
            get { return GridLayers; }
        }

        public UserEntityTreeViewModel SurveillenceTree { get; private set; }
        public UserEntityTreeViewModel ArchiveTree { get; private set; }
        public UserEntityTreeViewModel LPRTree { get; private set; }
        public ArchivePlayerViewModelImpl ArchivePlayerViewModel { get; set; }
        public ArchivePlayerViewModelImpl LPRPlayerViewModel { get; set; }
        public ISearchViewModel ISearch { get; private set; }

        public bool SurveillenceListCollapsed { get; set; }
        public bool SurveillenceControlHide { get; set; }
        public bool ArchivePlayerCollapsed { get; set; }
        public bool ArchiveOverviewHide { get; set; }
        public bool ReportQueryCollapsed { get; set; }
        public bool ConfigurationSearchCollapsed { get; set; }
        public bool ConfigurationBranchesHide { get; set; }
        public bool LPRPlayerCollapsed { get; set; }
        public bool LPRDataCollapsed { get; set; }
        public bool LPROverviewHide { get; set; }

        public GridLayersViewModel GetGridLayersViewModel()
        {
            return GridLayers;
        }
    }
}
