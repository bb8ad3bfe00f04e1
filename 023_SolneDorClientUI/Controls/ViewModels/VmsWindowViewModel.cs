namespace SolneDor.Controls.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Input;

    /// <summary>
    /// A client window: its layers, full-screen state and the commands that close layers.
    /// </summary>
    public class VmsWindowViewModel : BaseViewModel
    {
        private bool _fullScreenMode;

        public VmsWindowViewModel()
        {
            GridLayers = new GridLayersViewModel();
            ConfigLayers = new GridLayersViewModel();
            CloseAllLayersCommand = new RelayCommand(o => GridLayers.GridLayerViewModels.Clear());
            CloseAllConfigLayersCommand = new RelayCommand(o => ConfigLayers.GridLayerViewModels.Clear());
        }

        protected GridLayersViewModel GridLayers { get; private set; }
        protected GridLayersViewModel ConfigLayers { get; private set; }
        public ICommand CloseAllLayersCommand { get; private set; }
        public ICommand CloseAllConfigLayersCommand { get; private set; }

        public bool FullScreenMode
        {
            get { return _fullScreenMode; }
            set { SetProperty(ref _fullScreenMode, value, nameof(FullScreenMode)); }
        }

        /// <summary>
        /// Set while a dialog of this window must not be left.
        /// </summary>
        public bool LockUserInterface { get; set; }

        public virtual List<GridLayersViewModel> GetGridLayersViewModels()
        {
            return new List<GridLayersViewModel> { GridLayers };
        }

        /// <summary>
        /// F11 switches full screen.
        /// </summary>
        public void OnKeyPressDown(KeyEventArgs args)
        {
            if (args.Key == Key.F11 && !LockUserInterface)
            {
                FullScreenMode = !FullScreenMode;
            }
        }

        public void OnKeyPressUp(object sender, KeyEventArgs args)
        {
        }
    }
}
