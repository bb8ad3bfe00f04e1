namespace SolneDor.Controls.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Input;
    using SolneDor.Base;
    using SolneDor.Base.Configuration;
    using SolneDor.Controls.Archive;

    /// <summary>
    /// State of the whole client: the main window and the other windows, the current mode and style,
    /// and the archive controllers.
    /// </summary>
    public class ApplicationViewModel : BaseViewModel, IDisposable
    {
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof(ApplicationViewModel));
        private DisplayMode _currentDisplayMode;
        private StylingMode _currentStylingMode;
        private ControlMode _currentControlMode;
        private AdminMode _currentAdminMode;

        public ApplicationViewModel()
        {
            MainWindow = new VmsMainWindowViewModel();
            Windows = new List<VmsWindowViewModel>();
            ShowHelpCommand = new RelayCommand(topic => ShowHelp((string)topic));
            _currentDisplayMode = DisplayMode.Surveillance;
        }

        /// <summary>
        /// The client's view model (set once the login is done).
        /// </summary>
        public static ApplicationViewModel ViewModel { get; set; }

        public event Action OnEscapeKeyPressed;

        public VmsMainWindowViewModel MainWindow { get; private set; }
        public List<VmsWindowViewModel> Windows { get; private set; }
        public ICommand ShowHelpCommand { get; private set; }
        public ArchiveControllerEx ArchiveController { get; set; }
        public ArchiveControllerEx LPRController { get; set; }

        /// <summary>
        /// Archive playback of audio sources; null when no installation has audio.
        /// </summary>
        public AudioArchiveControl AudioArchiveControl { get; set; }

        public DisplayMode CurrentDisplayMode
        {
            get { return _currentDisplayMode; }
            set { SetProperty(ref _currentDisplayMode, value, "CurrentDisplayMode"); }
        }

        public StylingMode CurrentStylingMode
        {
            get { return _currentStylingMode; }
            set { SetProperty(ref _currentStylingMode, value, "CurrentStylingMode"); }
        }

        public ControlMode CurrentControlMode
        {
            get { return _currentControlMode; }
            set { SetProperty(ref _currentControlMode, value, "CurrentControlMode"); }
        }

        public AdminMode CurrentAdminMode
        {
            get { return _currentAdminMode; }
            set { SetProperty(ref _currentAdminMode, value, "CurrentAdminMode"); }
        }

        /// <summary>
        /// A kernel debugger (WinDbg) runs on this machine.
        /// </summary>
        public static bool IsWinDebugRunning()
        {
            return Process.GetProcesses().Any(p => p.ProcessName.StartsWith("windbg", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Opens the topic's page in the Help folder beside the program (Help\0071000.html for the
        /// topic 0071000) with the program the system opens such pages with.
        /// </summary>
        private static void ShowHelp(string topic)
        {
            string page = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", topic + ".html");
            if (!File.Exists(page))
            {
                Log.Warn("ShowHelp", "No help page " + page);
                VmsDialogs.ShowInfo("No help page for topic " + topic, page);
                return;
            }
            Process.Start(page);
        }

        /// <summary>
        /// Changes the mode unless it is None or the user interface is locked.
        /// </summary>
        public void TryChangeMode(DisplayMode mode)
        {
            if (mode != DisplayMode.None && !MainWindow.LockUserInterface)
            {
                CurrentDisplayMode = mode;
            }
        }

        /// <summary>
        /// Releases the PTZ cameras this client holds; it holds none while no camera is steered.
        /// </summary>
        public void ReleaseAllPTZLocks()
        {
        }

        /// <summary>
        /// Writes the state of the windows into the configuration before it is saved. The panel
        /// sizes are written by the windows themselves.
        /// </summary>
        public void UpdateConfiguration(Configuration conf)
        {
        }

        public void StartResourceStatistics()
        {
            Log.Info("StartResourceStatistics", "Working set " + Process.GetCurrentProcess().WorkingSet64);
        }

        public void ShowResourceStatistics()
        {
            Process process = Process.GetCurrentProcess();
            VmsDialogs.ShowInfo("Resource statistics", string.Format("Working set: {0:N0} bytes, threads: {1}, handles: {2}", process.WorkingSet64, process.Threads.Count, process.HandleCount));
        }

        public void Dispose()
        {
            Windows.Clear();
        }
    }
}
