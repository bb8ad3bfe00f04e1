namespace SolneDor.Controls
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows.Threading;
    using SolneDor.BusinessLogic;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// A list of entities of all connected installations; derived classes add the elements of each
    /// installation.
    /// </summary>
    public abstract class AbstractEntityListViewModel<T> : BaseViewModel where T : AbstractEntityViewModel
    {
        protected AbstractEntityListViewModel()
        {
            Elements = new ObservableCollection<T>();
            Dispatcher = Dispatcher.FromThread(System.Threading.Thread.CurrentThread);
            foreach (Guid installationID in InstallationManager.GetInstance().GetInstallationIDs())
            {
                AddInstallation(installationID);
            }
        }

        public ObservableCollection<T> Elements { get; private set; }

        /// <summary>
        /// The dispatcher of the thread that built the list, or null when it has none.
        /// </summary>
        public Dispatcher Dispatcher { get; private set; }

        protected abstract void AddInstallation(Guid installationID);
    }
}
