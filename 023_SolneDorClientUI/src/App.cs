/*
 * Runs the client's startup, login and shutdown as the WPF application object. AppStartup loads
 * client.conf.xml into the shared ConfigurationManager.Conf. It then applies colors, culture and
 * command-line overrides to the login view model, shows the splash window that hosts login, and
 * starts auto-login. Each finished login comes back through OnLoginFinished, which reports errors,
 * steps through multi-installation logins via NextMultiInstallationLogin, and finally opens the
 * main window and closes the splash. OnMainWindowClosing asks for confirmation, then saves the
 * configuration, closes layers and windows, and arms a five-second timer that forces shutdown.
 */
namespace SolneDor.ClientUI
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows;
	using System.Windows.Interop;
	using System.Windows.Markup;
	using System.Windows.Media;
	using DevExpress.Xpf.Core;
	using SolneDor.Base;
	using SolneDor.Base.Configuration;
	using SolneDor.BusinessLogic;
	using SolneDor.BusinessLogic.HeavyweightEntities;
	using SolneDor.Controls;
	using SolneDor.Controls.ViewModels;
	using SolneDor.ImageResources;
	using SolneDor.Media;
	using SolneDor.TextResources;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Fields
        /// <summary>
        /// Logger under App's own type, used by the startup, process, language and closing
        /// messages.
        /// </summary>
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof(App));
        /// <summary>
        /// Second logger registered under MenuCommands' type. Only the license upload path in
        /// OnLoginFinished writes to it, so those messages appear under that category.
        /// </summary>
        private static ILogger log = LoggerFactory.GetLogger(typeof(MenuCommands));
        /// <summary>
        /// True only when more than one entry is flagged for multi-installation auto-connect. It
        /// decides whether a finished login moves on to the next entry or goes straight to the main
        /// window.
        /// </summary>
        private bool _isMultiInstallationLogin;
        /// <summary>
        /// Snapshot of every login entry, taken in AppStartup when a multi-installation sequence
        /// starts. NextMultiInstallationLogin filters it again for auto-connect entries on each
        /// call.
        /// </summary>
        private readonly List<LoginEntryViewModel> _multiInstallationEntries = new List<LoginEntryViewModel>();
        /// <summary>
        /// Zero-based position, in the filtered auto-connect list, of the installation being logged
        /// in. -1 means no multi-installation sequence is running. It is shown to the user as this
        /// value plus one.
        /// </summary>
        private int _currentMultiInstallationLoginIndex = -1;
        /// <summary>
        /// Built once in AppStartup and used as DataContext of the splash window. Its
        /// ChangePassword, GetProfile and LoginFinished callbacks point back into this class.
        /// </summary>
        private LoginWindowViewmodel _loginWindowViewModel;

        /// <summary>
        /// Splash window that hosts the login UI. It owns startup dialogs and provides the
        /// main-window handle until login finishes, when it is closed.
        /// </summary>
        private SplashWindow _splash;
        #endregion Fields

        #region Methods

        #region Public Methods
        /// <summary>
        /// Applies parsed command-line arguments to the login view model. With a host given, it
        /// selects the entry whose Host matches, or adds a temporary entry for it. It copies any
        /// non-blank user and passwords and marks CmdLineStartMode. Without a host it runs in
        /// change-user mode and overwrites credentials on the entry already selected, which
        /// therefore must not be null. Port and NAT overrides apply in both modes.
        /// </summary>
        public static void CheckCommandLineArgs(ref LoginWindowViewmodel viewModel)
        {
            // Only a false ShowServerIP is pushed; when the argument is true, EnableServerIP keeps
            // whatever value the view model already had.
            if (!CommandLineArguments.Current.ShowServerIP)
            {   // Set this property first, because the SelectedEntry could be changed later due to command line settings
                viewModel.EnableServerIP = CommandLineArguments.Current.ShowServerIP;
            }

            if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Host))
            {
                bool serverFound = false;

                // The comparison uses string.Equals, which is ordinal and case-sensitive, so
                // "CAM01" does not match an entry with host "cam01" and a new entry is added
                // instead.
                foreach (LoginEntryViewModel entry in viewModel.Entries)
                {
                    if (entry.Host.Equals(CommandLineArguments.Current.Host))
                    {
                        viewModel.SelectedEntry = entry;
                        serverFound = true;
                        break;
                    }
                }

                if (serverFound)
                {
                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.User))
                    {
                        viewModel.SelectedEntry.User = CommandLineArguments.Current.User;
                    }

                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password))
                    {
                        viewModel.SelectedEntry.Pass = CommandLineArguments.Current.Password;
                    }

                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password2))
                    {
                        viewModel.SelectedEntry.Pass2 = CommandLineArguments.Current.Password2;
                    }

                    // Auto logon needs both user and password; a password alone only pre-fills the
                    // field. Pass2 plays no part in this decision.
                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password)
                     && !string.IsNullOrWhiteSpace(CommandLineArguments.Current.User))
                    {
                        viewModel.SelectedEntry.AutoLogon = true;
                    }

                    viewModel.CmdLineStartMode = true;
                }
                else
                {
                    LoginEntryViewModel newEntry = new LoginEntryViewModel();
                    newEntry.Host = CommandLineArguments.Current.Host;
                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.User))
                    {
                        newEntry.User = CommandLineArguments.Current.User;
                    }

                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password))
                    {
                        newEntry.Pass = CommandLineArguments.Current.Password;
                    }

                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password2))
                    {
                        newEntry.Pass2 = CommandLineArguments.Current.Password2;
                    }

                    viewModel.AddEntry(newEntry); // add the new entry temporarily to the list
                    viewModel.SelectedEntry = newEntry; // select it to login in the end
                    if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password)
                     && !string.IsNullOrWhiteSpace(CommandLineArguments.Current.User))
                    {
                        viewModel.SelectedEntry.AutoLogon = true;
                    }

                    viewModel.CmdLineStartMode = true;
                }
                // Both Active Directory checks run in order, so when both arguments are valid the
                // explicit ActiveDirectoryLogin value overwrites the automatic one.
                if (CommandLineArguments.Current.IsAutoADLoginValid)
                {
                    viewModel.SelectedEntry.UseActiveDirectory = CommandLineArguments.Current.AutoActiveDirectoryLogin;
                }

                if (CommandLineArguments.Current.IsADLoginValid)
                {
                    viewModel.SelectedEntry.UseActiveDirectory = CommandLineArguments.Current.ActiveDirectoryLogin;
                }
            }
            else // change user mode
            {
                // In change-user mode only non-blank values replace what the selected entry
                // already holds; blank arguments keep the stored user and passwords.
                if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.User))
                {
                    viewModel.SelectedEntry.User = CommandLineArguments.Current.User;
                }

                if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password))
                {
                    viewModel.SelectedEntry.Pass = CommandLineArguments.Current.Password;
                }

                if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Password2))
                {
                    viewModel.SelectedEntry.Pass2 = CommandLineArguments.Current.Password2;
                }

                if (CommandLineArguments.Current.IsAutoADLoginValid)
                {
                    viewModel.SelectedEntry.UseActiveDirectory = CommandLineArguments.Current.AutoActiveDirectoryLogin;
                }

                if (CommandLineArguments.Current.IsADLoginValid)
                {
                    viewModel.SelectedEntry.UseActiveDirectory = CommandLineArguments.Current.ActiveDirectoryLogin;
                }
            }

            // Applied to whichever entry ended up selected: the matched one, the newly added one,
            // or the one selected before in change-user mode.
            if (CommandLineArguments.Current.IsNatMappingValid) // DO NOT USE THIS IF STATEMENT INTO THE UPPER LOGICAL CONNECTION BECAUSE OF THE CHECK IS IMPORTANT FOR THE CHANGE USER MODE
            {
                viewModel.SelectedEntry.UseNat = CommandLineArguments.Current.NatMapping;
            }

            // The port override likewise targets the final SelectedEntry, and only when
            // IsPortValid reports a usable value.
            if (CommandLineArguments.Current.IsPortValid)
            {
                viewModel.SelectedEntry.Port = CommandLineArguments.Current.Port;
            }
        }

        /// <summary>
        /// Resets the shared theme brushes to fixed built-in colors when the configuration asks for
        /// default font colors. Brushes are looked up by key and changed in place, so every element
        /// bound to them repaints. Each key must exist, because TryFindResource yields null
        /// otherwise and the Color assignment throws. Each brush must also be unfrozen.
        /// </summary>
        public void RestoreColorFunction()
        {
            SolidColorBrush contrastA = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundA");
            SolidColorBrush contrastB = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundB");
            SolidColorBrush contrastC = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundC");
            SolidColorBrush contrastR = (SolidColorBrush)Application.Current.TryFindResource("customcolor4");
            object color;

            // ConvertFromString returns an object. The is-check guards the unboxing, so a result
            // that is not a Color leaves the brush untouched.
            if ((color = ColorConverter.ConvertFromString("#ffcccccc")) is Color)
            {
                Color color1 = (Color)color;
                contrastB.Color = color1;
            }

            // Brushes are fetched again and written in sequence. The last value written to each
            // key is the one that stays visible.
            contrastB = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundB");
            if ((color = ColorConverter.ConvertFromString("#ffCCCCCC")) is Color)
            {
                Color color2 = (Color)color;
                contrastB.Color = color2;
            }

            contrastA = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundA");
            if ((color = ColorConverter.ConvertFromString("#ff191919")) is Color)
            {
                Color color4 = (Color)color;
                contrastA.Color = color4;
            }

            contrastA = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundA");
            if ((color = ColorConverter.ConvertFromString("#ff191919")) is Color)
            {
                Color color7 = (Color)color;
                contrastA.Color = color7;
            }

            contrastC = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundC");
            if ((color = ColorConverter.ConvertFromString("#ffffffff")) is Color)
            {
                Color color10 = (Color)color;
                contrastC.Color = color10;
            }

            contrastA = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundA");
            if ((color = ColorConverter.ConvertFromString("#ff191919")) is Color)
            {
                Color color11 = (Color)color;
                contrastA.Color = color11;
            }

            contrastC = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundC");
            if ((color = ColorConverter.ConvertFromString("#ffffffff")) is Color)
            {
                Color color14 = (Color)color;
                contrastC.Color = color14;
            }

            // customcolor4 is reset here as well, next to the three contrast brushes.
            contrastR = (SolidColorBrush)Application.Current.TryFindResource("customcolor4");
            if ((color = ColorConverter.ConvertFromString("#80000000")) is Color)
            {
                Color color14 = (Color)color;
                contrastR.Color = color14;
            }
        }

        /// <summary>
        /// Stores conf as the shared configuration and copies its color strings onto the theme
        /// brushes. Later writes to the same brush win. With valid strings the end state is A =
        /// Color2, B = Color15, C = Color17, D = Color16, customcolor4 = Color9 and
        /// HighlightForegroundBlue = Color17. Color1, Color3 and Color14 remain only if the later
        /// string for that brush is null, since a null string converts to null and skips the write.
        /// </summary>
        public void SetColorFunction(SolneDor.Base.Configuration.Configuration conf)
        {
            // Set here as well as in AppStartup, so a configuration passed in becomes the shared
            // one before its colors are applied.
            ConfigurationManager.Conf = conf;
            SolidColorBrush contrastA = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundA");
            SolidColorBrush contrastB = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundB");
            SolidColorBrush contrastC = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundC");
            SolidColorBrush contrastD = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundD");
            SolidColorBrush contrastR = (SolidColorBrush)Application.Current.TryFindResource("customcolor4");
            SolidColorBrush highLightFg = (SolidColorBrush)Application.Current.TryFindResource("HighlightForegroundBlue");
            object color;
            if ((color = ColorConverter.ConvertFromString(conf.Color1)) is Color)
            {
                Color color1 = (Color)color;
                contrastB.Color = color1;
            }

            contrastA = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundA");
            if ((color = ColorConverter.ConvertFromString(conf.Color2)) is Color)
            {
                Color color2 = (Color)color;
                contrastA.Color = color2;
            }

            contrastC = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundC");
            if ((color = ColorConverter.ConvertFromString(conf.Color3)) is Color)
            {
                Color color3 = (Color)color;
                contrastC.Color = color3;
            }

            contrastR = (SolidColorBrush)Application.Current.TryFindResource("customcolor4");
            if ((color = ColorConverter.ConvertFromString(conf.Color9)) is Color)
            {
                Color color9 = (Color)color;
                contrastR.Color = color9;
            }

            contrastD = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundD");
            if ((color = ColorConverter.ConvertFromString(conf.Color14)) is Color)
            {
                Color color14 = (Color)color;
                contrastD.Color = color14;
            }

            contrastB = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundB");
            if ((color = ColorConverter.ConvertFromString(conf.Color15)) is Color)
            {
                Color color15 = (Color)color;
                contrastB.Color = color15;
            }

            contrastD = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundD");
            if ((color = ColorConverter.ConvertFromString(conf.Color16)) is Color)
            {
                Color color16 = (Color)color;
                contrastD.Color = color16;
            }

            contrastC = (SolidColorBrush)Application.Current.TryFindResource("ContrastForegroundC");
            if ((color = ColorConverter.ConvertFromString(conf.Color17)) is Color)
            {
                Color color17 = (Color)color;
                contrastC.Color = color17;
            }

            // HighlightForegroundBlue takes the same Color17 string as ContrastForegroundC, so
            // both show the same color after this call.
            highLightFg = (SolidColorBrush)Application.Current.TryFindResource("HighlightForegroundBlue");
            if ((color = ColorConverter.ConvertFromString(conf.Color17)) is Color)
            {
                Color color17 = (Color)color;
                highLightFg.Color = color17;
            }
        }

        /// <summary>
        /// Startup handler, and its order matters. Arguments are parsed before config files are
        /// handled. The configuration is loaded before anything reads ConfigurationManager.Conf.
        /// Colors and culture are set before the login view model and splash window are built.
        /// Login starts only after the splash is shown and the screen checks have run.
        /// </summary>
        public void AppStartup(object sender, StartupEventArgs e)
        {
            // These theme and text box compatibility switches are set before any window or themed
            // control is created, which is why they come first.
            ApplicationThemeHelper.UseLegacyDefaultTheme = true;
            FrameworkCompatibilityPreferences.KeepTextBoxDisplaySynchronizedWithTextProperty = false;

            // Lightweight image splash shown while the rest of startup runs. It is neither
            // auto-closed nor topmost, and it is closed explicitly once the splash window is
            // ready.
            SplashScreen tmpSplashScreen = new SplashScreen("Startup_Screen.jpg");
            tmpSplashScreen.Show(false, false);

            // Measures total startup time. It is paused just before the splash window appears, so
            // time spent in login interaction is not counted.
            StaticStopwatch.Start(StaticStopwatch.CategoryStartup, "Total");

            ProductInfo.SetCurrentProduct(Product.VMS);

            // Everything below reads CommandLineArguments.Current, so parsing has to happen first.
            CommandLineArguments.Current = CommandLineArguments.Parse();

            HandleConfigFiles();

            UnhandledExceptionLogger.AddExceptionHandlers();

            InstallationManager.StartSystemLogging();

            // Increase worker task count to speed up parallel operations of config downloads
            BoostTaskPool.IncreaseWorkerTasksCount();

            // Disable bandwidth optimization for the client for the moment.
            BandwidthOptimizationManagerFactory.Manager = new BandwidthOptimizationManagerImpl();

            Configuration conf;

            string copiedFileName;

            // Loading tries the default folder first. If that fails, the default file is copied
            // there and the load is retried. If the retry also fails, a fresh Configuration with
            // default values is used. When the copy itself fails, the user is warned with the file
            // name, and conf keeps whatever the first load attempt returned.
            if (ConfigurationManager.TryLoadLoadFromDefaultFolder("client.conf.xml", out conf) == false)
            {
                if (ConfigurationManager.CopyDefaultFile("client.conf.xml", out copiedFileName) == false)
                {
                    Log.Warn("AppStartup", string.Format(Resource1.LoadConfigurationError_configXMLocked, copiedFileName));
                    VmsDialogs.ShowWarning(string.Format(Resource1.LoadConfigurationError_configXMLocked, copiedFileName), string.Empty, null);
                }
                else
                {
                    if (ConfigurationManager.TryLoadLoadFromDefaultFolder("client.conf.xml", out conf) == false)
                    {
                        conf = new Configuration();
                    }
                }
            }

            // From here on, code reads the shared configuration through ConfigurationManager.Conf,
            // including the brush, culture and login view model setup.
            ConfigurationManager.Conf = conf;

            // When enabled, only the earliest-started client survives; this instance ends itself
            // here if another client started before it.
            if (ConfigurationManager.Conf.ProhibitMultipleClients)
            {
                ProhibitMultipleClients();
            }

            // Redirect to the correct OemResources based on the configuration, read above
            OemResourcesHandler handler = new OemResourcesHandler();
            handler.Init();

            // UseDefaultFontColors selects the fixed palette; otherwise the configured color
            // strings are applied.
            if (conf.UseDefaultFontColors)
            {
                this.RestoreColorFunction();
            }
            else
            {
                this.SetColorFunction(conf);
            }

            // Runs before the login view model is created, so resource strings it uses already
            // follow the chosen culture.
            this.SetLanguage();

            // Called here on the startup thread, before any DelegateUtils CheckAccess or Invoke
            // calls in the login and closing paths.
            DelegateUtils.SetDispatcherThread();

            this._loginWindowViewModel = LoginWindowViewmodel.CreateFromConfiguration();

            // The method takes a ref parameter, so the field is passed by ref. The same instance
            // is kept, since the method only changes its properties.
            CheckCommandLineArgs(ref this._loginWindowViewModel);

            // Callbacks the login flow calls when a password change or a profile choice is needed.
            // Both marshal to the UI thread themselves.
            this._loginWindowViewModel.ChangePassword = this.ChangePassword;

            this._loginWindowViewModel.GetProfile = this.GetProfile;

            this._splash = new SplashWindow();
            // The splash becomes the default owner for dialogs and supplies the main window
            // handle, so dialogs shown during login attach to it.
            VmsDialogs.DefaultWindow = this._splash;
            DelegateUtils.SetMainWindowHandle(new WindowInteropHelper(this._splash).Handle);

            this._splash.DataContext = this._loginWindowViewModel;
            // Every login attempt reports back through OnLoginFinished, which drives the rest of
            // the login sequence.
            this._loginWindowViewModel.LoginFinished = this.OnLoginFinished;

            StaticStopwatch.Pause(StaticStopwatch.CategoryStartup, "Total");

            tmpSplashScreen.Close(TimeSpan.FromSeconds(0));
            this._splash.Show();

            this.ShowWinDebugWarning();

            // Asks about each other client in the same session, unless an argument disables the
            // check.
            if (!CommandLineArguments.Current.DisableSecondInstanceCheck)
            {
                this.CheckMultipleClientsRunning();
            }

            // No screen reaches the minimum resolution: a question with a 30-second timeout is
            // shown. Only a Yes shuts the application down; any other answer continues startup.
            if (!SystemRequirementsChecker.HasAnyValidScreens(SystemRequirementsChecker.MiniumScreenResolution))
            {
                string warning = string.Format(Resource1.SystemRequirementsNoValidScreenMsg, SystemRequirementsChecker.MiniumScreenResolution.Width, SystemRequirementsChecker.MiniumScreenResolution.Height);
                VmsDialogResult dialogResult = VmsDialogs.ShowQuestion(this._splash, warning, Resource1.SystemRequirementsNoValidScreenDesc, false, GuiConstants.Timeout30Seconds);
                if (dialogResult == VmsDialogResult.Yes)
                {
                    Current.Shutdown();
                }
            }
            else if (SystemRequirementsChecker.HasAnyInvalidScreens(SystemRequirementsChecker.RecommendedScreenResolution))
            {
                // Only one of the two screen warnings can appear. The suppress flag set here is
                // saved with the configuration when the main window closes.
                if (!ConfigurationManager.Conf.SuppressLowScreenResolutionWarning)
                {
                    bool dontShowAgain = false;
                    string warning = string.Format(Resource1.SystemRequirementsSomeInvalidScreenMsg, SystemRequirementsChecker.RecommendedScreenResolution.Width, SystemRequirementsChecker.RecommendedScreenResolution.Height);
                    VmsDialogs.ShowInfo(this._splash, warning, string.Empty, Resource1.ClientConfigSuppressLowScreenResolutionWarning, ref dontShowAgain);
                    if (dontShowAgain)
                    {
                        ConfigurationManager.Conf.SuppressLowScreenResolutionWarning = true;
                    }
                }
            }

            // Picks the login mode by counting entries flagged for auto-connect. Zero or one means
            // a single login of the selected entry; two or more start a multi-installation
            // sequence. Example: entries A (flagged), B and C (flagged) give two, so multi mode
            // begins and the counter shows 1 of 2.
            List<LoginEntryViewModel> autoConnectEntries =
                this._loginWindowViewModel.Entries.FindAll(item => item.AutoConnectForMultiInstallation);

            if (autoConnectEntries.Count == 0)
            {
                this._loginWindowViewModel.CheckAutoLogin(this._loginWindowViewModel.SelectedEntry);
            }
            else if (autoConnectEntries.Count == 1)
            {
                this._isMultiInstallationLogin = false;
                this._loginWindowViewModel.CheckAutoLogin(this._loginWindowViewModel.SelectedEntry);
            }
            else
            {
                this._isMultiInstallationLogin = true;

                // The full entry list is copied, unflagged entries included;
                // NextMultiInstallationLogin filters it again by the flag.
                foreach (LoginEntryViewModel loginEntryViewModel in this._loginWindowViewModel.Entries)
                {
                    this._multiInstallationEntries.Add(loginEntryViewModel);
                }

                this._loginWindowViewModel.SelectedEntry =
                    this._multiInstallationEntries[0];
                // Index 0 is the first installation, shown to the user as 1.
                this._currentMultiInstallationLoginIndex = 0;
                this._loginWindowViewModel.NumberOfMultiInstallationLoginInstallations = autoConnectEntries.Count;
                this._loginWindowViewModel.CurrentIndexOfMultiInstallationLoginInstallation =
                    this._currentMultiInstallationLoginIndex + 1;
                this._loginWindowViewModel.IsMultiInstallationLogin = true;
                this._loginWindowViewModel.CheckAutoLogin(this._multiInstallationEntries[0]);
            }

            // Started here and ended in OnMainWindowClosing.
            WindowPositionCheck.Start();
            ConfigurationManager.Conf.ColorDepthMode16Bit = WindowPositionCheck.CheckFor16BitMode();
            
            // Pre-create icons
            Task.Factory.StartNew(ImageSources.CreateAll);
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Keeps only the longest-running client. If another client process started before this
        /// one, this process kills itself, so nothing after that call runs.
        /// </summary>
        private void ProhibitMultipleClients()
        {
            Process longestClient = this.GetLongestRunningClientProcess();
            Process current = Process.GetCurrentProcess();
            //
            // If the longest process is not us, we are closed
            //
            if (longestClient.Id != current.Id)
            {
                this.TerminateProcess(current);
            }
        }

        /// <summary>
        /// Returns the client process with the earliest StartTime, counting this one and processes
        /// of every session. It defaults to the current process when no name matches. Example: with
        /// clients started first, second and third, where this is the third, the first one is
        /// returned.
        /// </summary>
        private Process GetLongestRunningClientProcess()
        {
            Process retVal = Process.GetCurrentProcess();

            List<Process> allProcesses = new List<Process>(Process.GetProcesses());
            List<Process> clientProcesses = allProcesses.FindAll(IsClientProcess);
            if (clientProcesses.Count > 0)
            {
                retVal = clientProcesses.OrderBy((p) => p.StartTime).First();
            }
            return retVal;
        }

        /// <summary>
        /// Shows a separate Yes/No question for every other client in the current session. Yes
        /// kills that process and No leaves it running, so two other clients mean two questions.
        /// </summary>
        private void CheckMultipleClientsRunning()
        {
            string warning = Resource1.CheckMultipleClientsRunningQuestion;

            foreach (Process proc in Process.GetProcesses())
            {
                if (this.IsOtherClientProcess(proc))
                {
                    if (VmsDialogs.ShowQuestion(VmsDialogs.DefaultWindow, warning) == VmsDialogResult.Yes)
                    {
                        this.TerminateProcess(proc);
                    }
                }
            }
        }

        /// <summary>
        /// Another process counts only when it is non-null, runs in the same Windows session, is
        /// not this process and passes the name test.
        /// </summary>
        private bool IsOtherClientProcess(Process p)
        {
            if (p == null)
            {
                return false;
            }

            Process current = Process.GetCurrentProcess();
            if (current.SessionId != p.SessionId)
            {
                return false;
            }

            if (current.Id == p.Id)
            {
                return false;
            }
            return this.IsClientProcess(p);
        }

        /// <summary>
        /// The name test is a case-sensitive prefix match; names containing "vshost" are excluded.
        /// </summary>
        private bool IsClientProcess(Process p)
        {
            return p.ProcessName.StartsWith("VMS_Client") && !p.ProcessName.Contains("vshost");
        }

        /// <summary>
        /// Kill failures, such as an access denial or a process that has already exited, are logged
        /// at info level with only the exception type and are never rethrown.
        /// </summary>
        private void TerminateProcess(Process p)
        {
            if (p == null)
            {
                return;
            }

            try
            {
                p.Kill();
            }
            catch (Exception ex)
            {
                Log.Info("TerminateProcess", $"Exception terminating {p.ProcessName}: {ex.GetType().Name}");
            }
        }
        // If WinDeBug is running and SIP flag is on, the user is asked whether SIP should be disabled
        private void ShowWinDebugWarning()
        {
            // Conditions are short-circuited, so the question appears only when SIP is enabled and
            // the debugger check passes. Yes turns SIP off for this run only, since just the
            // in-memory arguments change.
            if (CommandLineArguments.Current.EnableSip && ApplicationViewModel.IsWinDebugRunning() && VmsDialogs.ShowQuestion(Resource1.WinDebugSipMsg, Resource1.WinDebugSipDesc) == VmsDialogResult.Yes)
            {
                CommandLineArguments.Current.EnableSip = false;
            }
        }

        /// <summary>
        /// Called by the login flow, possibly off the UI thread. It then re-invokes itself
        /// synchronously on the dispatcher and returns the dialog's result. The wait cursor is
        /// cleared while the dialog is open and restored afterwards for the rest of the login.
        /// </summary>
        private bool ChangePassword(Guid installationID, string passwordOld, string password2Old)
        {
            if (!Dispatcher.CheckAccess())
            {
                return (bool)Dispatcher.Invoke(new Func<Guid, string, string, bool>(ChangePassword), new object[] { installationID, passwordOld, password2Old });
            }

            DelegateUtils.ResetWaitCursor();
            bool status = MenuCommands.ShowChangePasswordDialog(installationID, passwordOld, password2Old);
            DelegateUtils.SetWaitCursor();

            return status;
        }

        /// <summary>
        /// Picks a profile when the user has several. A command-line profile name that matches
        /// exactly (case-sensitive) is returned without asking; otherwise, including when the name
        /// matches nothing, a dialog lets the user choose.
        /// </summary>
        private Profile GetProfile(List<Profile> profiles)
        {
            if (!Dispatcher.CheckAccess())
            {
                return (Profile)Dispatcher.Invoke(new Func<List<Profile>, Profile>(GetProfile), new object[] { profiles });
            }
            
            if (!string.IsNullOrWhiteSpace(CommandLineArguments.Current.Profile))
            {
                foreach (Profile p in profiles)
                {
                    if (p.Name.Equals(CommandLineArguments.Current.Profile))
                    {
                        return p;
                    }
                }
            }

            DelegateUtils.ResetWaitCursor();

            // The startup timer is paused while the user chooses, so dialog time is left out of
            // the total.
            StaticStopwatch.Pause(StaticStopwatch.CategoryStartup, "Total");
            var returnValue = MenuCommands.ShowProfileDialog(profiles);
            StaticStopwatch.Resume(StaticStopwatch.CategoryStartup, "Total");

            DelegateUtils.SetWaitCursor();
            return returnValue;
        }

        /// <summary>
        /// Callback for each login attempt. It marshals to the UI thread, then advances on success
        /// or reports the error by category. In multi-installation mode, after an error the user
        /// chooses between retrying the same entry and moving to the next. A cancelled login counts
        /// as No without asking.
        /// </summary>
        private void OnLoginFinished(MethodResult<Guid> result)
        {
            if (this.Dispatcher != null && !this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new Action<MethodResult<Guid>>(this.OnLoginFinished), result);
            }
            else
            {
                if (result.Result != Error.OK)
                {
                    // Credential problems (not authenticated, wrong credentials, locked account)
                    // share one generic message.
                    if (result.Result.Code == ErrorCode.Not_Authenticated || result.Result.Code == ErrorCode.Invalid_Login_Credentials || result.Result.Code == ErrorCode.Account_Locked)
                    {
                        VmsDialogs.ShowError(this._splash, Resource1.Auth_Wrong_Description);
                    }
                    else if (result.Result.Number >= -21000 && result.Result.Number <= -20900)
                    {
                        ///////// LICENSING LOGIC FLOW
                        if (InstallationManager.GetInstance().InstallationsWithLicenseProblems.Count > 0)
                        {
                            // Handles only the first installation in the license problem list for
                            // this result. After the offline activation attempt, that entry is
                            // disposed and removed, so a later result sees the next one.
                            var license = new ActivateProductOfflineView();
                            var prod = InstallationManager.GetInstance().InstallationsWithLicenseProblems[0].Item1;
                            var productIDViewModel = new ProductIDViewModel(prod.InstallationID);
                            productIDViewModel.ProductID = InstallationManager.GetInstance().InstallationsWithLicenseProblems[0].Item2;
                            license.DataContext = productIDViewModel;
                            license.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                            
                            // Shows the license error 
                            VmsDialogs.ShowError(this._splash, result.Result.ToString());
                            // The file path is read only when the activation dialog returns true
                            // and the text box is not blank.
                            if (VmsDialogs.ShowDialog(this._splash, license) == true)
                            {
                                if (!string.IsNullOrWhiteSpace(license.FileTextBox.Text))
                                {
                                    var licenseFile = license.FileTextBox.Text;
                                    // The ".zip" suffix check is case-sensitive. An archive is
                                    // extracted into a keytemp folder under the default
                                    // configuration folder, and the key file found inside replaces
                                    // the path.
                                    if (licenseFile.EndsWith(".zip"))
                                    {
                                        var ziplibStatus = ZipUtils.SetupZiplib();

                                        if (ziplibStatus == Error.OK)
                                        {
                                            try
                                            {
                                                var folder = Directory.CreateDirectory(FileUtils.CombinePath(ConfigurationManager.GetDefaultFolderName(), "keytemp"));
                                                ArchiveExtractorFactory.CreateDefaultExtractor().ExtractArchive(licenseFile, folder.FullName);

                                                // "SolneDor.key" is preferred over "license.key"
                                                // when the archive holds both. If neither is present
                                                // the upload is abandoned.
                                                if (File.Exists(FileUtils.CombinePath(folder.FullName, "SolneDor.key")))
                                                {
                                                    licenseFile = FileUtils.CombinePath(folder.FullName, "SolneDor.key");
                                                }
                                                else if (File.Exists(FileUtils.CombinePath(folder.FullName, "license.key")))
                                                {
                                                    licenseFile = FileUtils.CombinePath(folder.FullName, "license.key");
                                                }
                                                else
                                                {
                                                    VmsDialogs.ShowError(string.Empty, null, new Error(ErrorCode.Generic_License_Problem));
                                                    // Leaves OnLoginFinished at once, skipping the
                                                    // disposal, list removal and multi-installation
                                                    // handling below.
                                                    return;
                                                }
                                            }
                                            catch (Exception dirExc)
                                            {
                                                log.Error("UploadLicense", "Exception occured during unzip the license. Please check the zip file." + dirExc.Message);
                                                VmsDialogs.ShowError(string.Empty, null, new Error(ErrorCode.Generic_License_Problem));
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            VmsDialogs.ShowError(string.Empty, null, ziplibStatus);
                                            return;
                                        }
                                    }

                                    // The key file's raw bytes are uploaded for the affected
                                    // installation. A failed upload is shown to the user, but the
                                    // temp folder cleanup below still runs.
                                    var byteArray = File.ReadAllBytes(licenseFile);
                                    var uploadService = new LicenseService();
                                    var uploadResult = uploadService.UploadLicense(prod.InstallationID, byteArray);
                                    uploadService.Dispose();
                                    if (uploadResult != Error.OK)
                                    {
                                        VmsDialogs.ShowError(string.Empty, null, uploadResult);
                                    }
                                    try
                                    {
                                        // Cleanup also runs for plain key files and removes any
                                        // keytemp folder left behind; deletion errors are only
                                        // logged.
                                        if (Directory.Exists(FileUtils.CombinePath(ConfigurationManager.GetDefaultFolderName(), "keytemp")))
                                        {
                                            Directory.Delete(FileUtils.CombinePath(ConfigurationManager.GetDefaultFolderName(), "keytemp"), true);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error("UploadLicense", "Exception occured during temp directory deletion" + ex.Message);
                                    }
                                }
                            }
                            prod.Dispose();
                            // Removing the first tuple lets a later failed login deal with the
                            // next installation that has a license problem.
                            InstallationManager.GetInstance().InstallationsWithLicenseProblems.RemoveAt(0);
                        }
                        else
                        {
                            // The code is in the licensing range but no installation is queued, so
                            // only the error itself is shown.
                            VmsDialogs.ShowError(this._splash, string.Empty, string.Empty, result.Result);
                        }
                    }
                    else if (result.Result.Code == ErrorCode.Troubled_Connection_Auth)
                    {
                        // Connection trouble during authentication lets the user enter a new
                        // timeout, starting from the configured one. It replaces Conf.Timeout only
                        // when valid and is saved with the configuration on close.
                        LoginTimeoutViewModel timeoutViewModel = new LoginTimeoutViewModel();
                        timeoutViewModel.SetTimeout(ConfigurationManager.Conf.Timeout);
                        LoginTimeoutView timeoutView = new LoginTimeoutView { DataContext = timeoutViewModel };
                        VmsDialogs.ShowDialog(this._splash, timeoutView);
                        if (timeoutViewModel.IsTimeoutValid())
                        {
                            ConfigurationManager.Conf.Timeout = timeoutViewModel.GetTimeout();
                        }
                    }
                    else if (result.Result.Code == ErrorCode.Login_Canceled)
                    {
                        // A cancelled login shuts the application down.
                        Current.Shutdown();
                    }
                    else
                    {
                        VmsDialogs.ShowError(this._splash, string.Empty, string.Empty, result.Result);
                    }

                    if (this._isMultiInstallationLogin)
                    {
                        VmsDialogResult dialogResult = result.Result.Code == ErrorCode.Login_Canceled
                            ? VmsDialogResult.No
                            : VmsDialogs.ShowQuestion(this._splash,
                                Resource1.MultiInstallationLogin_ConnectionError_Msg,
                                Resource1.MultiInstallationLogin_ConnectionError_Desc);

                        // Yes retries the same selected entry with the splash reactivated; No or a
                        // cancelled login moves on to the next entry.
                        if (dialogResult == VmsDialogResult.Yes)
                        {
                            this._splash.Activate();
                            this._loginWindowViewModel.CheckAutoLogin(this._loginWindowViewModel.SelectedEntry);
                        }
                        else
                        {
                            this.NextMultiInstallationLogin();
                        }
                    }
                }
                else
                {
                    // Success advances the multi-installation sequence or, in single mode, opens
                    // the main window.
                    this.NextMultiInstallationLogin();
                }
            }
        }

        /// <summary>
        /// Filters the snapshot for auto-connect entries. While the index is before the last one,
        /// it increments it and logs into that entry. After the last one it opens the main window,
        /// resets the index to -1 and closes the splash. Example: with three flagged entries,
        /// indexes 0→1→2 log in the second and third, and the call after index 2 opens the main
        /// window.
        /// </summary>
        private void NextMultiInstallationLogin()
        {
            if (this._isMultiInstallationLogin)
            {
                List<LoginEntryViewModel> autoConnectEntries =
                    this._multiInstallationEntries.FindAll(item => item.AutoConnectForMultiInstallation);
                if (this._currentMultiInstallationLoginIndex < autoConnectEntries.Count - 1)
                {
                    DelegateUtils.ResetWaitCursor();

                    this._currentMultiInstallationLoginIndex++;
                    this._loginWindowViewModel.CurrentIndexOfMultiInstallationLoginInstallation =
                        this._currentMultiInstallationLoginIndex + 1;

                    // Shared credentials are copied from the entry just logged in onto the next
                    // one before it is selected, so only the first login needs typed credentials.
                    if (ConfigurationManager.Conf.UseSameCredentialsForAllInstallations)
                    {
                        LoginEntryViewModel newLogin = autoConnectEntries[this._currentMultiInstallationLoginIndex];
                        newLogin.User = this._loginWindowViewModel.SelectedEntry.User;
                        newLogin.Pass = this._loginWindowViewModel.SelectedEntry.Pass;
                        newLogin.Pass2 = this._loginWindowViewModel.SelectedEntry.Pass2;
                    }

                    this._loginWindowViewModel.SelectedEntry =
                        autoConnectEntries[this._currentMultiInstallationLoginIndex];

                    // Brings the splash back to the front for the next login.
                    this._splash.Activate();

                    this._loginWindowViewModel.CheckAutoLogin(this._loginWindowViewModel.SelectedEntry);
                }
                else
                {
                    // Outside the sequence, the main window is built first, then the cursor is
                    // reset. The index goes back to -1 so the sequence reads as finished.
                    this.InitViewModelsAndShowMainWindow();
                    DelegateUtils.ResetWaitCursor();
                    this._currentMultiInstallationLoginIndex = -1;
                    this._splash.Close();
                }
            }
            else
            {
                this.InitViewModelsAndShowMainWindow();
                DelegateUtils.ResetWaitCursor();
                this._splash.Close();
            }
        }

        /// <summary>
        /// Chooses the culture in this order: a command-line language that CultureInfo accepts,
        /// then the configured Culture, then the current thread culture. If the result fails
        /// LocalizationHelper.IsValidCulture, it falls back to en-us. Example: an argument
        /// CultureInfo rejects is logged, and the configured culture is used instead.
        /// </summary>
        private void SetLanguage()
        {
            CultureInfo clientArgCulture = null;

            if (!string.IsNullOrEmpty(CommandLineArguments.Current.Language))
            {
                try
                {
                    clientArgCulture = new CultureInfo(CommandLineArguments.Current.Language);
                }
                catch (Exception ex)
                {
                    clientArgCulture = null;
                    Log.Info("SetLanguage", $"Cannot convert command line argument [{CommandLineArguments.Current.Language}] to culture: {ex.Message}");
                }
            }

            // try to set the current culture
            ConfigurationManager.Conf.CurrentCulture = 
                clientArgCulture ?? ConfigurationManager.Conf.Culture ?? Thread.CurrentThread.CurrentCulture;

            if (!LocalizationHelper.IsValidCulture(ConfigurationManager.Conf.CurrentCulture))
            {
                ConfigurationManager.Conf.CurrentCulture = new CultureInfo("en-us");
            }

            Log.Info("AppStartup", "Setting culture to " + ConfigurationManager.Conf.CurrentCulture);

            // The resource lookup culture and both thread cultures all take the same value.
            Resource1.Culture = ConfigurationManager.Conf.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = ConfigurationManager.Conf.CurrentCulture;
            Thread.CurrentThread.CurrentUICulture = ConfigurationManager.Conf.CurrentCulture;

            // WPF elements take their default Language from this metadata, so formatted values in
            // bindings follow the culture. OverrideMetadata for the same type can be done only
            // once per process, so this method must not run twice.
            FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(ConfigurationManager.Conf.CurrentCulture.IetfLanguageTag)));
        }

        /// <summary>
        /// Closing handler for the main window. It scans installations in order and stops at the
        /// first whose current profile needs a password or asks on close; for that profile the
        /// password takes precedence. At most one confirmation dialog appears, and refusing sets
        /// e.Cancel and stops. Otherwise it ends the window check, releases PTZ locks, saves the
        /// configuration, closes layers and other windows, and arms a fallback shutdown timer.
        /// </summary>
        public void OnMainWindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            // Check to set a flag if we should ask for confirmation HM-16539
            bool doConfirmationForClosing = false;

            // Additional Check - Confirmation via password (SPR_Client_EnterPasswordForConfirmClient) - HM-30879
            bool doConfirmationCheckForPassword = false;

            // Check if we answered the last windows with <yes> or <no>
            bool continueClosing = true;

            // If doConfirmationCheckForPassword is true, identificate the profile that need the confirmation per password
            Guid moduleIdentification = Guid.Empty;

            // Loop for all registered installations within the application
            foreach (Guid id in InstallationManager.GetInstance().GetInstallationIDs())
            {
                // get the currentProfile for the given installation
                Profile currentProfile = InstallationManager.GetInstance().GetInstallation(id).EventAgent.GetCurrentUserProfile();

                // Checking for ClientconfirmWindowPassword
                if (currentProfile.NeedPasswordForLogoff)
                {
                    // We have to make additional confirmation check for ClientconfirmWindowPassword and set the checker to true 
                    doConfirmationCheckForPassword = true;

                    // set the module guid
                    moduleIdentification = id;

                    // break and use the module guid
                    break;
                }
                // Checking for ClientConfirmWindowQuestion instead because doConfirmationCheckForPassword is not true
                else if (currentProfile.AskWhenClose)
                {
                    // Reached only when that profile has no password requirement, so the two flags
                    // are never both true.
                    doConfirmationForClosing = true;

                    // set the module guid
                    moduleIdentification = id;

                    // break and use the module guid
                    break;
                }
            }

            if (doConfirmationCheckForPassword)
            {
                // Open popup with confirmation by entering password
                EnterPasswordForConfirmationWindow confirmationWindow = new EnterPasswordForConfirmationWindow(moduleIdentification);

                // get the result from the window
                continueClosing = (bool)VmsDialogs.ShowDialog(this.MainWindow, confirmationWindow);

                e.Cancel = !continueClosing;

                if (!continueClosing)
                {
                    return;
                }
            }

            if (doConfirmationForClosing)
            {
                // Open popup for confirmation
                continueClosing = VmsDialogs.ShowQuestion(Resource1.ClientConfirmClose) == VmsDialogResult.Yes;

                e.Cancel = !continueClosing;
            }

            // The configuration is saved before layers and windows are closed.
            if (continueClosing)
            {
                WindowPositionCheck.End();
                this.ReleaseAllPTZLocks();
                this.UpdateConfiguration();
                this.CloseAllLayers();
                this.CloseAllWindows();

                // One-shot timer: due after 5000 ms with period -1, so it fires once, and its
                // callback runs on a thread-pool thread.
                Timer tmpTimer = new Timer(this.OnClosingTimerElapsed);
                tmpTimer.Change(5000, -1);
            }
        }

        /// <summary>
        /// The null check covers closing before the application view model exists.
        /// </summary>
        private void ReleaseAllPTZLocks()
        {
            if (ApplicationViewModel.ViewModel != null)
            {
                ApplicationViewModel.ViewModel.ReleaseAllPTZLocks();
            }
        }

        /// <summary>
        /// Writes the view model state into the configuration and disposes the view model. It then
        /// saves client.conf.xml to the default folder, even when there is no view model.
        /// </summary>
        private void UpdateConfiguration()
        {
            if (ApplicationViewModel.ViewModel != null)
            {
                ApplicationViewModel.ViewModel.UpdateConfiguration(ConfigurationManager.Conf);
                ApplicationViewModel.ViewModel.Dispose();
            }

            ConfigurationManager.SaveToDefaultFolder("client.conf.xml", ConfigurationManager.Conf);
        }

        /// <summary>
        /// Marshals to the UI thread through DelegateUtils if needed. It then closes normal and
        /// configuration layers on the main window and on every other window view model.
        /// </summary>
        private void CloseAllLayers()
        {
            if (!DelegateUtils.CheckAccess())
            {
                DelegateUtils.Invoke(new Action(this.CloseAllLayers));
                return;
            }

            ApplicationViewModel.ViewModel.MainWindow.CloseAllLayersCommand.Execute(null);
            ApplicationViewModel.ViewModel.MainWindow.CloseAllConfigLayersCommand.Execute(null);
            foreach (VmsWindowViewModel w in ApplicationViewModel.ViewModel.Windows)
            {
                w.CloseAllLayersCommand.Execute(null);
                w.CloseAllConfigLayersCommand.Execute(null);
            }
        }

        /// <summary>
        /// Closes every window except the main window, working from a copied list because closing
        /// changes Application.Windows. It then disposes the two render factories. Exceptions in
        /// either step are logged at info level and swallowed.
        /// </summary>
        private void CloseAllWindows()
        {
            if (!DelegateUtils.CheckAccess())
            {
                DelegateUtils.Invoke(new Action(this.CloseAllWindows));
                return;
            }

            try
            {
                foreach (Window w in Application.Current.Windows.Cast<Window>().Where(w => w != this.MainWindow).ToList())
                {
                    w.Close();
                }
                try
                {
                    EVRFactory.GetInstance().Dispose();
                    VMR7WindowlessFactory.GetInstance().Dispose();
                }
                catch (Exception exDisposing)
                {
                    Log.Info("CloseAllWindows", "Exception Disposing RenderFactorys on close APP. Can be ignored. " + exDisposing);
                }
            }
            catch (Exception ex)
            {
                Log.Info("CloseAllWindows", "Exception: " + ex);
            }
        }

        /// <summary>
        /// Diagnostic helper that logs each open window. It is called from the timer callback, so
        /// it first marshals to the dispatcher synchronously.
        /// </summary>
        private void ListAllWindows()
        {
            if (Application.Current != null)
            {
                if (!Application.Current.Dispatcher.CheckAccess())
                {
                    Application.Current.Dispatcher.Invoke(this.ListAllWindows);
                }
                else
                {
                    foreach (Window w in Application.Current.Windows)
                    {
                        Log.Info("ListAllWindows", w.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Runs five seconds after closing started. It logs the open windows and requests shutdown,
        /// logging any exception at debug level.
        /// </summary>
        private void OnClosingTimerElapsed(object state)
        {
            Log.Info("OnClosingTimerElapsed", "Application did not finish in timely manner, calling shutdown.");
            this.ListAllWindows();
            try
            {
                if (Application.Current != null)
                {
                    Application.Current.Shutdown();
                }
            }
            catch
            {
                Log.Debug("OnClosingTimerElapsed", "Application.Current.Shutdown failed.");
            }
        }

        #endregion Private Methods
        #endregion Methods
    }
}
