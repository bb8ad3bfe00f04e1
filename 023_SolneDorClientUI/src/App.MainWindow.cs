namespace SolneDor.ClientUI
{
    using System.IO;
    using System.Windows;
    using SolneDor.Base.Configuration;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// Start-up steps of the application that App.cs calls.
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// Makes sure the folder of the configuration files exists.
        /// </summary>
        private void HandleConfigFiles()
        {
            Directory.CreateDirectory(ConfigurationManager.GetDefaultFolderName());
        }

        /// <summary>
        /// After the login: the application view model and the main window, whose closing runs
        /// OnMainWindowClosing.
        /// </summary>
        private void InitViewModelsAndShowMainWindow()
        {
            ApplicationViewModel.ViewModel = new ApplicationViewModel();
            var mainWindow = new NewMainWindow();
            mainWindow.Closing += this.OnMainWindowClosing;
            this.MainWindow = mainWindow;
            this.ShutdownMode = ShutdownMode.OnMainWindowClose;
            mainWindow.Show();
        }
    }
}
