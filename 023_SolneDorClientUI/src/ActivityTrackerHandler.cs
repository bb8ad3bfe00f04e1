/*
 * Enforces the shortest inactivity logoff that any connected installation's current user profile
 * requests, using one shared timer. Connection changes, enabled profile changes and timer ticks
 * all call CheckInactivityTimeout, which moves itself to the UI thread and picks the smallest
 * timeout. It then schedules the timer to fire at the warning point, shows a warning dialog, or
 * disconnects an installation once the idle time has passed. If the last installation is
 * disconnected, a modal login splash opens, and OnLoginFinished closes it after a successful
 * login. The static fields InactivityTimer, DisconnectInstallation and Splash carry this state
 * between calls.
 */
using System;
using System.Linq;
using SolneDor.Base;
using SolneDor.BusinessLogic;
using SolneDor.BusinessLogic.HeavyweightEntities;
using SolneDor.Controls;
using SolneDor.TextResources;
using System.Windows;
using System.Timers;
using Timer = System.Timers.Timer;
using SolneDor.ClientUI;

namespace SolneDor.ClientUI
{
    public static class ActivityTrackerHandler
    {
        static readonly ILogger Log = LoggerFactory.GetLogger(typeof(ActivityTrackerHandler));

        /// <summary>
        /// Null while no profile asks for inactivity logoff; the check creates it on demand and
        /// disposes it again, and its Elapsed event is raised off the UI thread.
        /// </summary>
        private static Timer InactivityTimer;

        /// <summary>
        /// Gibt an, ob der Client durch eine inaktive Installation automatisch von der Installation getrennt wird
        /// </summary>
        private static bool DisconnectInstallation = false;

        /// <summary>
        /// aktuell angezeigtes Splashwindow
        /// </summary>
        internal static SplashWindow Splash;

        /// <summary>
        /// Runs on first use of the class and subscribes only to the first installation present at
        /// that moment; installations that connect later are subscribed in the Connected case
        /// below.
        /// </summary>
        static ActivityTrackerHandler()
        {
            InstallationManager.GetInstance().ConnectionStateChanged += new Action<System.Guid, ConnectionState>(ActivityTrackerHandler_ConnectionStateChanged);
            if (InstallationManager.GetInstance().GetInstallationIDs().Count > 0)
            {
                InstallationManager.GetInstance().GetInstallation(InstallationManager.GetInstance().GetInstallationIDs()[0]).EventAgent.ProfileChanged += new Action<Profile,Profile>(EventAgent_ProfileChanged);
            }
        }

        /// <summary>
        /// Registriert den Tracker flr Profil-Änderungen am Installationsereignis (Connected) und überprüft den Timeout (falls Timer bereits gestartet wurde)
        /// </summary>
        /// <param name="installationID">ID der Installation</param>
        /// <param name="state">Connected/Disconnected</param>
        public static void ActivityTrackerHandler_ConnectionStateChanged(Guid installationID, ConnectionState state)
        {
            switch (state)
            {
                case ConnectionState.Connected:
                    if (InstallationManager.GetInstance().GetInstallationIDs().Count >= 1)
                    {
                        CheckInactivityTimeout();
                    }
                    // Subscribes after the check, so later profile changes on this installation
                    // trigger the check again.
                    InstallationManager.GetInstance().GetInstallation(installationID).EventAgent.ProfileChanged += new Action<Profile, Profile>(EventAgent_ProfileChanged);
                    break;
                case ConnectionState.Disconnected:
                    // DisconnectInstallation is true while CheckInactivityTimeout itself is
                    // disconnecting, so the Disconnected event raised by that call does not
                    // re-enter the check.
                    if (!DisconnectInstallation && InstallationManager.GetInstance().GetInstallationIDs().Count >= 1)
                    {
                        CheckInactivityTimeout();
                    }
                    break;
            }
        }

        /// <summary>
        /// Überprüft den Timeout, wenn sich das Profil ändert
        /// </summary>
        public static void EventAgent_ProfileChanged(Profile newProfile, Profile oldProfile)
        {
            // A profile change with Enabled false leaves the timer as it is.
            if (newProfile.Enabled)
            {
                CheckInactivityTimeout();
            }
        }

        private static void OnInactivityTimerTick(object sender, EventArgs args)
        {
            CheckInactivityTimeout();
        }

        #region Callback für Login

        private static void OnLoginFinished(MethodResult<Guid> result)
        {
            // Off the UI thread the result goes to MenuCommands.ChangeInstallationCallback on the
            // UI thread, and nothing more is done here.
            if (!DelegateUtils.CheckAccess())
            {
                DelegateUtils.Invoke(new Action<MethodResult<Guid>>(MenuCommands.ChangeInstallationCallback), result);
                return;
            }

            if (result.Result != Error.OK)
            {
                // On invalid credentials an error is shown over the splash, which stays open so
                // the user can try again.
                if (result.Result.Code == TextCore.ErrorCode.AUT_INVALID_CREDENTIALS_1 || result.Result.Code == TextCore.ErrorCode.AUT_INVALID_CREDENTIALS_2 || result.Result.Code == TextCore.ErrorCode.AUT_INVALID_CREDENTIALS_3)
                {
                    VmsDialogs.ShowError(Splash, Resource1.Auth_Wrong_Description, "", (Error)null);
                }
                else if (result.Result.Code == TextCore.ErrorCode.SERVICE_IN_SHUTDOWN)
                {
                    // If the service is shutting down, the client quits instead of waiting at the
                    // login.
                    MenuCommands.QuitClientCommand.Execute(null);
                }
                else
                {
                    VmsDialogs.ShowError(Splash, result.Result.ToString(), "", result.Result);
                }
                return;
            }
            // Erfolgreich authentifiziert
            try
            {
                if (Splash != null)
                {
                    // A true DialogResult closes the modal splash, so Splash.ShowDialog in
                    // CheckInactivityTimeout returns true and the client keeps running.
                    Splash.DialogResult = true;
                    Splash.Close();
                    Splash = null;
                }

                // Restores the GUIPause values that CheckInactivityTimeout saved into MenuCommands
                // before it paused both license checks for the login.
                LicenseCheckTimer.GetInstance().GUIPause = MenuCommands.LicenseCheckTimerGUIPause;
                LicenseChangeNotification.GetInstance().GUIPause = MenuCommands.LicenseChangeNotificationGUIPause;
            }
            catch (Exception ex)
            {
                Log.Info("ChangeInstallationCallback(MethodResult<Guid>)", ex.Message);
            }
        }
        #endregion


        /// <summary>
        /// Beendet den InactivityTimer oder fragt bei Timeout nach einem Login
        /// </summary>
        public static void CheckInactivityTimeout()
        {
            // Timer ticks and installation events can arrive on other threads, and the dialogs
            // below need the UI thread, so the call is re-dispatched there.
            if (!DelegateUtils.CheckAccess())
            {
                DelegateUtils.Invoke(new Action(CheckInactivityTimeout));
                return;
            }

            // int.MaxValue marks that no profile requests logoff; the loop keeps the smallest
            // timeout, and on ties the first installation with it.
            long minLogoffTimeout = int.MaxValue;
            Guid InstallationIDToLogOff = Guid.Empty;
            foreach (Guid installationID in InstallationManager.GetInstance().GetInstallationIDs())
            {
                Profile profile = InstallationManager.GetInstance().GetInstallation(installationID).EventAgent.GetCurrentUserProfile();
                if ((profile != null) && profile.InactivityLogoff && (profile.InactivityTimeout < minLogoffTimeout))
                {
                    minLogoffTimeout = profile.InactivityTimeout;
                    InstallationIDToLogOff = installationID;
                }
            }

            if (minLogoffTimeout < int.MaxValue)
            {
                // The array holds pairs of threshold and warning time in milliseconds, and the
                // last element is the default. A timeout of 120000 is not below 60001 but is below
                // 300001, which gives a warning time of 30000.
                int[] times = { 60001, 0, 300001, 30000, int.MaxValue, 60000 }; // 1min + 0s, 5min + 30s, int.MaxValue + 1min 
                int warnTime = times[times.Length - 1];
                {
                    for (int i = 0; (i < (times.Length / 2)); i++)
                    {
                        if (minLogoffTimeout < times[i * 2])
                        {
                            warnTime = times[i * 2 + 1];
                            break;
                        }
                    }
                }
                if (InactivityTimer == null)
                { // Start Timer
                    Log.Info("CheckInactivityTimeout", " Start ActivityTracker, timeout is " + minLogoffTimeout / (60000) + "min");

                    // Running stays true while the timer exists and is set false in the stop
                    // branch.
                    ActivityTracker.Running = true;
                    InactivityTimer = new Timer();
                    InactivityTimer.Elapsed += new ElapsedEventHandler(OnInactivityTimerTick);

                    // The first tick comes when the warning should begin; for a 120000 timeout and
                    // a 30000 warning time that is after 90000 ms.
                    InactivityTimer.Interval = (int)minLogoffTimeout - warnTime;
                    InactivityTimer.Start();
                }
                else
                { // Check Timer
                    // Stopped while the idle time is evaluated so no tick fires during a modal
                    // dialog; after a disconnect it stays stopped until a later event runs the
                    // check again.
                    InactivityTimer.Stop();
                    int IdleDuration = (int)((DateTime.Now - ActivityTracker.LastActivity).TotalMilliseconds);
                    if ((minLogoffTimeout - IdleDuration) < 0)
                    {
                        // With several installations, only the one with the shortest timeout is
                        // disconnected and the client keeps running.
                        if (InstallationManager.GetInstance().GetInstallationIDs().Count > 1)
                        {
                            DisconnectInstallation = true;
                            Log.Warn("CheckInactivityTimeout", " Timeout " + minLogoffTimeout / (60000) + "min, last activity at " + ActivityTracker.LastActivity.ToString() + ", user is logged off from " + InstallationManager.GetLongInstallationName(InstallationIDToLogOff));
                            InstallationManager.GetInstance().Disconnect(InstallationIDToLogOff);

                            DisconnectInstallation = false;
                        }
                        else
                        {
                            // With the last installation gone, both license checks are paused,
                            // their previous values saved, and a login is required.
                            DisconnectInstallation = true;
                            Log.Warn("CheckInactivityTimeout", " Timeout " + minLogoffTimeout / (60000) + "min, last activity at " + ActivityTracker.LastActivity.ToString() + ", user is logged off");
                            InstallationManager.GetInstance().Disconnect(InstallationIDToLogOff);

                            MenuCommands.LicenseCheckTimerGUIPause = LicenseCheckTimer.GetInstance().GUIPause;
                            LicenseCheckTimer.GetInstance().GUIPause = true;
                            MenuCommands.LicenseChangeNotificationGUIPause = LicenseChangeNotification.GetInstance().GUIPause;
                            LicenseChangeNotification.GetInstance().GUIPause = true;

                            // Login starten
                            LoginWindowViewmodel viewModel = LoginWindowViewmodel.CreateFromConfiguration();
                            viewModel.EnableHostInputElement = true;
                            viewModel.ChangeInstallationMode = true;
                            viewModel.GetProfile = MenuCommands.ShowProfileDialog;
                            Splash = new SplashWindow { Viewmodel = viewModel };
                            viewModel.BeforeLogin = MenuCommands.BeforeChangeInstallation;
                            viewModel.LoginFinished = OnLoginFinished;

                            // Blocks until the splash closes; a false result means the login was
                            // cancelled and the client quits, and a null result does not.
                            bool? result = Splash.ShowDialog();
                            DisconnectInstallation = false;

                            if ((result.HasValue) && (!result.Value))
                            { // abgebrochen
                                MenuCommands.QuitClientCommand.Execute(null);
                            }
                        }
                    }
                    else
                    {
                        // Inside the warning window: with timeout 120000, idle time 95000 and
                        // warning time 30000, the 25000 ms left are under 30000, so the dialog
                        // counts down 26000 ms. After it closes, the check runs again with the
                        // updated last activity.
                        if ((minLogoffTimeout - IdleDuration) < warnTime)
                        {
                            // Warning an Benutzer
                            Log.Warn("CheckInactivityTimeout", " Timeout " + minLogoffTimeout / (60000) + "min, last activity at " + ActivityTracker.LastActivity.ToString() + ", show warning dialog");
                            InactivityWindow window = new InactivityWindow();
                            window.SetInactivityTimeout((int)minLogoffTimeout - IdleDuration + 1000);
                            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            VmsDialogs.ShowDialog(window);
                            CheckInactivityTimeout();
                        }
                        else
                        {
                            // Zeitabstand verringern
                            InactivityTimer.Interval = 1000 + (int)minLogoffTimeout - IdleDuration - warnTime;
                            // The interval set just above aims one second past the next warning
                            // point; timeout 120000, idle time 40000 and warning time 30000 give
                            // 51000 ms.
                            InactivityTimer.Start();
                        }
                    }
                }
            }
            else
            { // Stop Timer
                // No profile requests logoff any more, so the timer is released and activity
                // tracking stops.
                if (InactivityTimer != null)
                {
                    InactivityTimer.Dispose();
                    InactivityTimer = null;
                }
                ActivityTracker.Running = false;
            }
        }
    }
}
