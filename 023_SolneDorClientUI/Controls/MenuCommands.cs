namespace SolneDor.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using SolneDor.Base;
    using SolneDor.BusinessLogic;
    using SolneDor.ClientUI;

    /// <summary>
    /// Commands of the client's menus and the dialogs they open.
    /// </summary>
    public static class MenuCommands
    {
        public static Window Owner { get; set; }

        /// <summary>
        /// Pause flags of the licence timers, kept while a re-login runs.
        /// </summary>
        public static bool LicenseCheckTimerGUIPause { get; set; }
        public static bool LicenseChangeNotificationGUIPause { get; set; }

        public static ICommand QuitClientCommand { get; } = new RelayCommand(o => Application.Current?.Shutdown());

        /// <summary>
        /// Logs off from every installation.
        /// </summary>
        public static ICommand DisconnectCommand { get; } = new RelayCommand(o =>
        {
            foreach (Guid id in InstallationManager.GetInstance().GetInstallationIDs())
            {
                InstallationManager.GetInstance().Disconnect(id);
            }
        });

        /// <summary>
        /// Shows the profile window over its view model; true when the user confirmed with OK.
        /// </summary>
        public static Func<ProfileViewModel, bool?> ShowProfileWindow { get; set; } = viewModel => VmsDialogs.ShowDialog(new ProfileWindow { DataContext = viewModel });

        /// <summary>
        /// Lets the user pick a profile; with one profile it is taken without asking. Null when the
        /// user closes the window without OK.
        /// </summary>
        public static Profile ShowProfileDialog(List<Profile> profiles)
        {
            if (profiles.Count < 2)
            {
                return profiles.FirstOrDefault();
            }
            var viewModel = new ProfileViewModel(profiles);
            return ShowProfileWindow(viewModel) == true ? viewModel.SelectedProfile : null;
        }

        /// <summary>
        /// Asks for a new password when the server demands one. The stand-in server never does, so
        /// nothing is changed.
        /// </summary>
        public static bool ShowChangePasswordDialog(Guid installationID, string passwordOld, string password2Old)
        {
            return false;
        }

        /// <summary>
        /// Runs before a re-login: the installations still connected are logged off.
        /// </summary>
        public static void BeforeChangeInstallation()
        {
            DisconnectCommand.Execute(null);
        }

        /// <summary>
        /// Result of a re-login started from the menus.
        /// </summary>
        public static void ChangeInstallationCallback(MethodResult<Guid> result)
        {
            if (result.Result != Error.OK)
            {
                VmsDialogs.ShowError(Owner, result.Result.ToString(), string.Empty, result.Result);
            }
        }
    }
}
