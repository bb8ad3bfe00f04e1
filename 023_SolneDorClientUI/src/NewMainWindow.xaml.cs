/*
 * Drives the client's main shell window: it switches between surveillance, archive, report,
 * configuration and LPR display modes and lays out a right sidebar column and a bottom bar row for
 * each mode. The constructor wires events of the shared ApplicationViewModel singleton, builds two
 * archive player view models and restores the layout from ConfigurationManager.Conf. Mode and
 * style changes arrive through PropertyChanged, possibly off the UI thread, and are marshalled
 * back before the radio buttons, button styles and per-mode layout are rebuilt through
 * UpdateControlsState. Sizes the user drags are written back to the configuration in SizeChanged
 * handlers; _colIsTriggered and _rowIsTriggered make the next event after a programmatic resize be
 * skipped. Auto-hide pins use per-mode DispatcherTimers that mouse leave starts, mouse enter or
 * movement stops, and a tick collapses, while the custom window border resizes through
 * WM_SYSCOMMAND.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using SolneDor.BusinessLogic;
using SolneDor.Base;
using SolneDor.Base.Configuration;
using SolneDor.Controls;
using SolneDor.Controls.Archive;
using SolneDor.Controls.Helpers;
using SolneDor.Controls.ViewModels;
using SolneDor.Controls.ViewModels.ArchiveMode;
using SolneDor.Controls.ViewModels.TreeViews;
using SolneDor.Media;
using SolneDor.TextResources;

// ReSharper disable once CheckNamespace

namespace SolneDor.ClientUI
{
    public partial class NewMainWindow
    {
        /// <summary>
        /// Win32 WM_SYSCOMMAND message number; ResizeWindow and ResizeGrid send it to the window
        /// handle to start the system's own sizing loop from the custom border rectangles.
        /// </summary>
        private const int WMSYSCOMMAND = 0x112;
        /// <summary>
        /// SC_SIZE system command. A direction value is added to it before sending, so a direction
        /// whose numeric value is 2 would be sent as 0xF002.
        /// </summary>
        private const int SC_SIZE = 0xF000;
        /// <summary>
        /// Logger named after the declaring type, found through reflection on the running
        /// constructor, so the line needs no type literal.
        /// </summary>
        private static readonly ILogger Log = LoggerFactory.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Native window source captured in InitializeWindowSource on SourceInitialized; it is null
        /// before then, so the resize helpers need a window whose handle has been created.
        /// </summary>
        private HwndSource _hwndSource;
        /// <summary>
        /// Held in a field so the delegate passed to SetWinEventHook stays reachable; a delegate
        /// referenced only by native code could be garbage collected while the hook still calls it.
        /// </summary>
        private NativeMethods.WinEventDelegate _windowManagerEvenProcDelegate;
        /// <summary>
        /// Escape-key toggle state: true after OnEscapeKeyPressed has collapsed the side and bottom
        /// bars, false after it has restored them.
        /// </summary>
        private bool _isSuspend;

        /// <summary>
        /// Styling mode in effect before entering Configuration mode, which forces Day;
        /// OnDisplayModeChanged reads it when leaving to bring Night back and then resets it to
        /// Day.
        /// </summary>
        private StylingMode _storedStylingMode;
        private readonly DisconnectedWindowHandler _disconnectedWindowHandler;
        private readonly LPRMasterDataEditPanel _lprMasterDataEditPanel;
        /// <summary>
        /// Set just before code changes the bottom row's size, so the next Grid_SizeChanged ignores
        /// that change instead of saving it as a user-chosen height; the handler clears it again.
        /// </summary>
        private bool _rowIsTriggered;
        /// <summary>
        /// Column counterpart of _rowIsTriggered: makes the next BarsBorder_SizeChanged skip a
        /// width the code itself set, such as the 25-pixel collapsed strip.
        /// </summary>
        private bool _colIsTriggered;
        /// <summary>
        /// Maps each display mode to its toolbar radio button. On the SSI variant the surveillance
        /// and archive buttons are left out, so lookups for those modes give null and those buttons
        /// map back to DisplayMode.None.
        /// </summary>
        private Dictionary<DisplayMode, RadioButton> _mode = new Dictionary<DisplayMode, RadioButton>();
        /// <summary>
        /// Sidebar auto-hide timers for surveillance, archive, configuration, report and LPR, in
        /// that order. Each is replaced whenever ModeVerticalControlPin_Click runs in its mode and
        /// stays null until then, which is why every use goes through the ?. operator.
        /// </summary>
        private DispatcherTimer _stimer;
        private DispatcherTimer _atimer;
        private DispatcherTimer _ctimer;
        private DispatcherTimer _rtimer;
        private DispatcherTimer _ltimer;
        /// <summary>
        /// Bottom-bar auto-hide timers for surveillance, archive, configuration and LPR; report
        /// mode has none because its bottom row is held at zero height. They are created by
        /// ModeHorizontalControlPin_Click.
        /// </summary>
        private DispatcherTimer _sBtimer;
        private DispatcherTimer _aBtimer;
        private DispatcherTimer _cBtimer;
        private DispatcherTimer _lBtimer;
        
        /// <summary>
        /// P/Invoke for user32 SendMessage. It returns only when the window procedure has handled
        /// the message, which for SC_SIZE is when the user finishes the resize drag.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        
        /// <summary>
        /// Order matters here: view-model wiring and DataContext come before InitializeComponent so
        /// XAML bindings see their sources, the mode map needs the named buttons that
        /// InitializeComponent creates, and SetInitialRowAndCol runs before
        /// ModeVerticalControlPin_Click so the pin already shows the saved autohide setting when
        /// that click writes it back to configuration. menuItemFactory is optional; when null no
        /// extra menu entry is added.
        /// </summary>
        public NewMainWindow(IFactory<MenuItem> menuItemFactory = null)
        {
            try
            {
                // A thread's Name can be assigned only once, so it is set only while still null;
                // any exception is logged at Info level and construction goes on.
                if (Thread.CurrentThread.Name == null)
                {
                    Thread.CurrentThread.Name = "Main UI thread";
                }
            }
            catch (Exception e)
            {
                Log.Info(nameof(NewMainWindow), "Can't set Thread Name. Exception: " + e);
            }

            // Subscriptions to the shared ApplicationViewModel singleton: display and styling mode
            // changes, the Escape key, and fullscreen toggling on the main-window view model.
            ApplicationViewModel.ViewModel.PropertyChanged += OnApplicationViewModelPropertyChanged;
            ApplicationViewModel.ViewModel.OnEscapeKeyPressed += OnEscapeKeyPressed;
            ApplicationViewModel.ViewModel.MainWindow.PropertyChanged += OnMainWindowViewModelPropertyChanged;

            // Archive player view model with its own grid object manager and the joystick manager;
            // its controller becomes the application-wide ArchiveController.
            var archiveMode = new ArchivePlayerViewModelImpl(
                new DefaultDispatcherWrapper(),
                new ArchiveControllerEx(
                    new GridObjectManagerImpl()),
                JoystickManagerFactory.GetInstance(),
                null);

            archiveMode.SetLprMode(false);
            ApplicationViewModel.ViewModel.MainWindow.ArchivePlayerViewModel = archiveMode;
            ApplicationViewModel.ViewModel.ArchiveController = archiveMode.GetArchiveController();

            // The audio archive control, if present, gets the same grid object manager as the
            // archive controller, so both act on one set of grid objects.
            if (ApplicationViewModel.ViewModel.AudioArchiveControl != null)
            {
                ApplicationViewModel.ViewModel.AudioArchiveControl.GridObjectManager = ApplicationViewModel.ViewModel.ArchiveController.GetGridObjectManager();
            }

            // Second, independent player for LPR mode: separate controller and grid object
            // manager, no joystick manager, and switched into LPR mode.
            var lprArchiveMode = new ArchivePlayerViewModelImpl(
                new DefaultDispatcherWrapper(),
                new ArchiveControllerEx(
                    new GridObjectManagerImpl()),
                null,
                null);

            lprArchiveMode.SetLprMode(true);
            ApplicationViewModel.ViewModel.MainWindow.LPRPlayerViewModel = lprArchiveMode;
            ApplicationViewModel.ViewModel.LPRController = lprArchiveMode.GetArchiveController();

            // Set before InitializeComponent so bindings declared in XAML resolve against the
            // main-window view model as soon as the elements exist.
            DataContext = ApplicationViewModel.ViewModel.MainWindow;
            MenuCommands.Owner = this;
            // Hooked before the window handle exists; InitializeWindowSource then captures the
            // HwndSource that the resize helpers send messages to.
            SourceInitialized += InitializeWindowSource;
            InitializeComponent();

            WindowState = WindowState.Normal;

            // On the SSI variant only report, configuration and LPR are registered; the
            // surveillance and archive buttons still receive Radiobutton_Click below, but
            // GetModeForButton returns DisplayMode.None for them.
            if (!OemResources.IsOnSSIVersion)
            {
                _mode.Add(DisplayMode.Surveillance, SurveillanceModeButton);
                _mode.Add(DisplayMode.Archive, ArchiveModeButton);
            }

            _mode.Add(DisplayMode.Report, ReportModeButton);
            _mode.Add(DisplayMode.Configuration, ConfigModeButton);
            _mode.Add(DisplayMode.LPR, LPRModeButton);

            // All five buttons share one handler; the handler derives the requested mode from the
            // sender through _mode.
            SurveillanceModeButton.Click += Radiobutton_Click;
            ArchiveModeButton.Click += Radiobutton_Click;
            ReportModeButton.Click += Radiobutton_Click;
            ConfigModeButton.Click += Radiobutton_Click;
            LPRModeButton.Click += Radiobutton_Click;


            // Checked once while the window is built; the disconnected-window handler is created
            // and initialised here and kept for the window's lifetime.
            ActivityTrackerHandler.CheckInactivityTimeout();
            _disconnectedWindowHandler = new DisconnectedWindowHandler();
            _disconnectedWindowHandler.Init();

            // Applies the day or night button style for the styling mode current at startup; later
            // changes come through OnStyleModeChanged.
            StyleModeChanged();

            if (menuItemFactory != null)
            {
                MainMenuSub.Items.Add(menuItemFactory.Create());
            }

            // Restores the current mode's bars and the saved sidebar row proportions from
            // configuration, and loads the auto-hide pins.
            SetInitialRowAndCol();

            // Clock for DateTimeBox: this DispatcherTimer overload starts at once and ticks every
            // second on the window's dispatcher, writing DateTime.Now in the current culture's "G"
            // pattern, short date plus long time. An enabled timer is held by its dispatcher, so
            // the local variable is enough to keep it running.
            var timer = new DispatcherTimer(new TimeSpan(0, 0, 1), DispatcherPriority.Normal,
                delegate
                {
                    // Update the current time
                    DateTimeBox.Text = DateTime.Now.ToString("G", CultureInfo.CurrentCulture);
                },
                Dispatcher);

            // Creates the sidebar auto-hide timer for the startup mode only; timers for other
            // modes are made when their pin is clicked while that mode is shown.
            ModeVerticalControlPin_Click(new object(), new RoutedEventArgs());
        }
        
        /// <summary>
        /// Entering fullscreen zeroes the side column and bottom row; leaving it rebuilds the
        /// current mode's layout from the toggles and configuration. Other property names are
        /// ignored.
        /// </summary>
        private void OnMainWindowViewModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName.Equals(nameof(VmsWindowViewModel.FullScreenMode)))
            {
                if (ApplicationViewModel.ViewModel.MainWindow.FullScreenMode)
                {
                    HideAllControlsForFullscreenIfNeeded();
                }
                else
                {
                    UpdateControlsState();
                }
            }
        }
        
        /// <summary>
        /// Escape toggles a "suspended" layout. It does nothing in fullscreen, when DataContext is
        /// not a VmsWindowViewModel, or while the UI is locked. The first press checks the hide
        /// toggles of every mode and collapses the right column to its 25-pixel strip and the
        /// bottom row; the next press checks the matching "Changed" buttons, unchecks the hide
        /// toggles and reopens column and row at the sizes saved for the current mode.
        /// </summary>
        private void OnEscapeKeyPressed() {
            if (ApplicationViewModel.ViewModel.MainWindow.FullScreenMode)
            {
                return;
            }

            var vm = DataContext as VmsWindowViewModel;
            if (vm == null)
            {
                return;
            }

            if (vm.LockUserInterface)
            {
                return;
            }
            
            if (!_isSuspend)
            {
                // Checking these buttons lets their XAML bindings and handlers collapse each
                // mode's content panels in addition to the two bars handled below.
                ContentDownerControlButtonLive.IsChecked = true;
                ContentDownerControlButtonArchive.IsChecked = true;
                ContentDownerControlButtonConfig.IsChecked = true;
                ContentDownerControlButtonLPR.IsChecked = true;
                ArchiveModeRightDownerControlHide.IsChecked = true;
                ArchiveModeRightUpperControlHide.IsChecked = true;
                LPRModeRightDownerControlHide.IsChecked = true;
                LPRModeRightUpperControlHide.IsChecked = true;
                ReportModeRightUpperControlHide.IsChecked = true;
                Binding_Checker.IsChecked = true;
                SurveillanceModeRightDownerControlHide.IsChecked = true;
                SurveillanceModeRightUpperControlHide.IsChecked = true;
                _isSuspend = true;
                // Both flags make the SizeChanged handlers skip the resize produced below, so the
                // collapsed sizes are not stored as preferences.
                _colIsTriggered = true;
                _rowIsTriggered = true;
                RightColumnHide_Click(new object(), new RoutedEventArgs());
                BottomRowHide_Click(new object(), new RoutedEventArgs());
            }
            else if (_isSuspend)
            {
                // Restore path: the "Changed" buttons reopen the content panels and the hide
                // toggles are cleared so the sidebars show their sections again.
                ContentDownerChangedButtonLive.IsChecked = true;
                ContentDownerChangedButtonArchive.IsChecked = true;
                ContentDownerChangedButtonConfig.IsChecked = true;
                ContentDownerChangedButtonLPR.IsChecked = true;
                ArchiveModeRightDownerControlHide.IsChecked = false;
                ArchiveModeRightUpperControlHide.IsChecked = false;
                LPRModeRightDownerControlHide.IsChecked = false;
                LPRModeRightUpperControlHide.IsChecked = false;
                ReportModeRightUpperControlHide.IsChecked = false;
                Binding_Checker.IsChecked = false;
                SurveillanceModeRightDownerControlHide.IsChecked = false;
                SurveillanceModeRightUpperControlHide.IsChecked = false;
                // Report mode additionally gets its upper hide button checked on restore.
                ReportModeUpperHideButton.IsChecked = true;
                _isSuspend = false;
                RightColumnShow_Click(new object(), new RoutedEventArgs());
                BottomRowShow_Click(new object(), new RoutedEventArgs());
            }
        }
        
        /// <summary>
        /// Return in a tree's search box runs that tree's search; the three handlers differ only in
        /// which tree of the main-window view model they select.
        /// </summary>
        private void SurveillenceTreeSearchTextKeyDown(object sender, KeyEventArgs e)
        {
            SearchTextKeyDown(e, mainWindowViewModel => mainWindowViewModel.SurveillenceTree);
        }
        

        private void ArchiveTreeSearchTextKeyDown(object sender, KeyEventArgs e)
        {
            SearchTextKeyDown(e, mainWindowViewModel => mainWindowViewModel.ArchiveTree);
        }

        private void LPRTreeSearchTextKeyDown(object sender, KeyEventArgs e)
        {
            SearchTextKeyDown(e, mainWindowViewModel => mainWindowViewModel.LPRTree);
        }

        /// <summary>
        /// Other keys pass through untouched. The search command is executed with a null parameter,
        /// and a missing tree or search view model makes the call do nothing.
        /// </summary>
        private void SearchTextKeyDown(KeyEventArgs e, Func<VmsMainWindowViewModel, UserEntityTreeViewModel> getTree)
        {
            if (e.Key == Key.Return)
            {
                var mainWindowViewModel = DataContext as VmsMainWindowViewModel;
                if (mainWindowViewModel == null)
                {
                    return;
                }

                var tree = getTree.Invoke(mainWindowViewModel);
                tree?.SearchViewModel?.SearchCommand.Execute(null);
            }
        }

        /// <summary>
        /// The static string.Equals form tolerates a null PropertyName. The two checks are
        /// independent, but one notification carries one name, so at most one handler runs.
        /// </summary>
        private void OnApplicationViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (string.Equals("CurrentDisplayMode", e.PropertyName, StringComparison.Ordinal))
            {
                OnDisplayModeChanged();
            }

            if (string.Equals("CurrentStylingMode", e.PropertyName, StringComparison.Ordinal))
            {
                OnStyleModeChanged();
            }
        }

        /// <summary>
        /// Can be raised from the task started in Radiobutton_Click, so it re-enters itself
        /// synchronously on the UI thread through Dispatcher.Invoke before touching any control.
        /// </summary>
        private void OnDisplayModeChanged()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(OnDisplayModeChanged);
                return;
            }

            UpdateModeButtons();

            // Configuration mode forces the Day style and disables the Night option, remembering
            // the prior style. Example: in Night, switching to Configuration stores Night and
            // applies Day; leaving for Archive finds Night stored, re-checks Night, applies it and
            // resets the store to Day. Moving on from Archive to Report then finds Day stored and
            // leaves the current Night style as it is.
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                _storedStylingMode = ApplicationViewModel.ViewModel.CurrentStylingMode;
                NightMode.IsChecked = false;
                DayMode.IsChecked = true;
                NightMode.IsEnabled = false;
                ApplicationViewModel.ViewModel.CurrentStylingMode = StylingMode.Day;
            }
            else
            {
                if (_storedStylingMode == StylingMode.Night)
                {
                    DayMode.IsChecked = false;
                    NightMode.IsChecked = true;
                    ApplicationViewModel.ViewModel.CurrentStylingMode = StylingMode.Night;
                }

                _storedStylingMode = StylingMode.Day;
                NightMode.IsEnabled = true;
            }

            // Layout is rebuilt for the new mode and then, if fullscreen is on, collapsed again
            // straight away so fullscreen holds across mode switches.
            UpdateControlsState();
            
            HideAllControlsForFullscreenIfNeeded();
        }

        /// <summary>
        /// Same UI-thread marshalling as OnDisplayModeChanged, then restyles the mode buttons.
        /// </summary>
        private void OnStyleModeChanged()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(OnStyleModeChanged);
                return;
            }

            StyleModeChanged();
        }
        
        /// <summary>
        /// Returns null for modes without a registered button, such as DisplayMode.None or the
        /// modes left out on the SSI variant.
        /// </summary>
        private RadioButton GetButtonForMode(DisplayMode displayMode)
        {
            RadioButton button;
            return _mode.TryGetValue(displayMode, out button) ? button : null;
        }

        /// <summary>
        /// Linear reverse lookup over at most five entries; a button not in the map yields
        /// DisplayMode.None.
        /// </summary>
        private DisplayMode GetModeForButton(RadioButton button)
        {
            foreach (var pair in _mode)
            {
                if (pair.Value == button)
                {
                    return pair.Key;
                }
            }
            return DisplayMode.None;
        }



        /// <summary>
        /// Makes the radio buttons mirror the view model's current mode rather than the last click:
        /// the matching button is checked and focused and all others are unchecked. If the mode has
        /// no button, none stays checked.
        /// </summary>
        private void UpdateModeButtons()
        {
            var buttonForCurrentMode = GetButtonForMode(ApplicationViewModel.ViewModel.CurrentDisplayMode);
            foreach (var pair in _mode)
            {
                pair.Value.IsChecked = (pair.Value == buttonForCurrentMode);
                if (pair.Value.IsChecked == true)
                {
                    pair.Value.Focus();
                }
            }
        }
        
        /// <summary>
        /// Picks the button style resource for Day or Night; any other styling mode leaves the
        /// buttons as they are.
        /// </summary>
        private void StyleModeChanged()
        {
            if (ApplicationViewModel.ViewModel.CurrentStylingMode == StylingMode.Day)
            {
                StyleChanger("StyleButtonsMainWindowLeft");
            }
            else if (ApplicationViewModel.ViewModel.CurrentStylingMode == StylingMode.Night)
            {
                StyleChanger("StyleButtonsMainWindowleftNight");
            }
        }

        /// <summary>
        /// The click's own check is undone first by UpdateModeButtons, so the buttons keep showing
        /// the old mode until the view model switches. TryChangeMode runs on a thread-pool task;
        /// when it changes the mode, the notification reaches OnDisplayModeChanged from that
        /// thread, which is why that method checks dispatcher access.
        /// </summary>
        private void Radiobutton_Click(object sender, EventArgs e)
        {
            UpdateModeButtons();
            var button = (RadioButton) sender;
            var newDisplayMode = GetModeForButton(button);
            Task.Factory.StartNew(()=>ApplicationViewModel.ViewModel.TryChangeMode(newDisplayMode));
        }

        public LPRMasterDataEditPanel LPRPanel
        {
            get { return _lprMasterDataEditPanel; }
        }

        /// <summary>
        /// Runs once the native handle exists. Registers an out-of-context WinEvent hook for
        /// desktop-switch events from all processes and threads (zero flags, process id and thread
        /// id); the callback only logs.
        /// </summary>
        private void InitializeWindowSource(object sender, EventArgs e)
        {
            _hwndSource = PresentationSource.FromVisual((Visual) sender) as HwndSource;
            _windowManagerEvenProcDelegate = WindowEventManagerHook;
            NativeMethods.SetWinEventHook(NativeMethods.EventSystemDesktopSwitch, NativeMethods.EventSystemDesktopSwitch,
                IntPtr.Zero, _windowManagerEvenProcDelegate, 0, 0, 0);
        }
        
        /// <summary>
        /// Callback for the WinEvent hook; only the desktop-switch event is logged and the other
        /// parameters are not read.
        /// </summary>
        private void WindowEventManagerHook(IntPtr hWinEventHook, uint eventType,
        IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime)
        {
            if (eventType == NativeMethods.EventSystemDesktopSwitch)
            {
                Log.Info(
                    nameof(WindowEventManagerHook),
                    "System Desktop has switched");
            }
        }
        
        /// <summary>
        /// Hands a border drag to the system: WM_SYSCOMMAND with SC_SIZE plus the direction's
        /// numeric value starts the modal sizing loop on that edge. Exceptions, including one from
        /// a null _hwndSource before SourceInitialized, are logged and swallowed.
        /// </summary>
        private void ResizeWindow(ResizeDirection direction)
        {
            try
            {
                SendMessage(_hwndSource.Handle, WMSYSCOMMAND, (IntPtr) (SC_SIZE + (int) direction), IntPtr.Zero);
            }
            catch (Exception e)
            {
                Log.Error(nameof(ResizeWindow), e.Message);
            }
        }

        /// <summary>
        /// Sends the same message as ResizeWindow for the middle bar; here an exception reaches the
        /// caller instead of being logged.
        /// </summary>
        private void ResizeGrid(ResizeDirection direction)
        {
            SendMessage(_hwndSource.Handle, WMSYSCOMMAND, (IntPtr)(SC_SIZE + (int) direction), IntPtr.Zero);
        }

        /// <summary>
        /// Restores the arrow cursor when the pointer leaves, unless the left button is still down,
        /// so a drag in progress keeps its resize cursor.
        /// </summary>
        private void ResetCursor(object sender, MouseEventArgs e)
        {
            if (Mouse.LeftButton != MouseButtonState.Pressed)
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Mouse-down on one of the named border rectangles sets the matching resize cursor and
        /// starts the sizing. Ignored while maximized and for senders that are not Rectangles;
        /// names not listed do nothing. The case strings must match the rectangle names given in
        /// XAML.
        /// </summary>
        private void Resize(object sender, MouseButtonEventArgs e)
        {
            var rectangle = sender as Rectangle;
            if (rectangle == null)
            {
                return;
            }

            if (WindowState == WindowState.Maximized) { return; }

            switch (rectangle.Name)
            {
                case "top":
                    Cursor = Cursors.SizeNS;
                    ResizeWindow(ResizeDirection.Top);
                    break;
                case "bottom":
                    Cursor = Cursors.SizeNS;
                    ResizeWindow(ResizeDirection.Bottom);
                    break;
                case "left":
                    Cursor = Cursors.SizeWE;
                    ResizeWindow(ResizeDirection.Left);
                    break;
                case "right":
                    Cursor = Cursors.SizeWE;
                    ResizeWindow(ResizeDirection.Right);
                    break;
                case "topLeft":
                    Cursor = Cursors.SizeNWSE;
                    ResizeWindow(ResizeDirection.TopLeft);
                    break;
                case "topRight":
                    Cursor = Cursors.SizeNESW;
                    ResizeWindow(ResizeDirection.TopRight);
                    break;
                case "bottomLeft":
                    Cursor = Cursors.SizeNESW;
                    ResizeWindow(ResizeDirection.BottomLeft);
                    break;
                case "bottomRight":
                    Cursor = Cursors.SizeNWSE;
                    ResizeWindow(ResizeDirection.BottomRight);
                    break;
                case "middleBar":
                    Cursor = Cursors.SizeWE;
                    ResizeGrid(ResizeDirection.MiddleBar);
                    break;
            }
        }

        /// <summary>
        /// Hover counterpart of Resize: the same name-to-cursor table without starting a resize,
        /// and it also applies while maximized.
        /// </summary>
        private void DisplayResizeCursor(object sender, MouseEventArgs e)
        {
            var rectangle = sender as Rectangle;
            if (rectangle == null)
            {
                return;
            }

            switch (rectangle.Name)
            {
                case "top":
                    Cursor = Cursors.SizeNS;
                    break;
                case "bottom":
                    Cursor = Cursors.SizeNS;
                    break;
                case "left":
                    Cursor = Cursors.SizeWE;
                    break;
                case "right":
                    Cursor = Cursors.SizeWE;
                    break;
                case "topLeft":
                    Cursor = Cursors.SizeNWSE;
                    break;
                case "topRight":
                    Cursor = Cursors.SizeNESW;
                    break;
                case "bottomLeft":
                    Cursor = Cursors.SizeNESW;
                    break;
                case "bottomRight":
                    Cursor = Cursors.SizeNWSE;
                    break;
                case "middleBar":
                    Cursor = Cursors.SizeWE;
                    break;
            }
        }

        /// <summary>
        /// Moves the window by its custom title area. DragMove requires the left button to be
        /// pressed, hence the ChangedButton check; the SizeAll cursor stays set until ResetCursor
        /// runs.
        /// </summary>
        private void Drag(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                Cursor = Cursors.SizeAll;
                DragMove();
            }
        }

        /// <summary>
        /// Toggles only between Normal and Maximized; a Minimized state is left unchanged.
        /// </summary>
        private void StrechButtonClick(object sender, RoutedEventArgs e)
        {
            if (WindowState == WindowState.Normal)
            {
                WindowState = WindowState.Maximized;
            }
            else if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
            }
        }

        private void MinimizeButtonClick(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Changes the Style to Night / Day
        /// </summary>
        /// <param name="buttonstyleString"></param>
        private void StyleChanger(string buttonstyleString)
        {
            // A missing key or a resource that is not a Style gives null, which clears the buttons
            // back to their default style. All five mode buttons are restyled, including any left
            // out of _mode.
            var buttonStyle = Application.Current.Resources[buttonstyleString] as Style;
            SurveillanceModeButton.Style = buttonStyle;
            ArchiveModeButton.Style = buttonStyle;
            ReportModeButton.Style = buttonStyle;
            ConfigModeButton.Style = buttonStyle;
            LPRModeButton.Style = buttonStyle;
        }

        private void DisplayLabelCursor(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Resizes the window if the Content Control is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Unlike StrechButtonClick, any state that is not Maximized, Minimized included, goes
            // to Maximized.
            if (WindowState != WindowState.Maximized)
            {
                WindowState = WindowState.Maximized;
            }
            else if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
            }
        }

        #region Help-Button-Functions

        /// <summary>
        /// Each help handler passes a fixed help-topic identifier string to ShowHelpCommand; the
        /// window does not interpret the identifiers.
        /// </summary>
        private void Help_OverView_Click(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0071000");
        }

        private void Help_Archive_OverView(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0071000");
        }

        private void Help_Archive_Result(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0002002");
        }

        /// <summary>
        /// Chooses the help topic from the current admin page. CurrentAdminMode is read once and
        /// the checks compare it against distinct values, so at most one topic opens; admin modes
        /// not listed open nothing.
        /// </summary>
        private void Help_ConfigMode_OverView(object sender, RoutedEventArgs e)
        {
            var adminMode = ApplicationViewModel.ViewModel.CurrentAdminMode;

            if (adminMode == AdminMode.UMS) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0036000");

            if (adminMode == AdminMode.UMSFunctions) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0046000");

            if (adminMode == AdminMode.AlarmProtokoll) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0033000");

            if (adminMode == AdminMode.LockSchedule) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0035000");

            if (adminMode == AdminMode.RetentionPeriodOverview) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0039000");

            if (adminMode == AdminMode.RetentionPeriodManagement) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0053000");

            if (adminMode == AdminMode.Users) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0031000");

            if (adminMode == AdminMode.Groups) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0032000");

            if (adminMode == AdminMode.UserRoles) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0037000");

            if (adminMode == AdminMode.AlarmConfig) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0034000");

            if (adminMode == AdminMode.Notification) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0052000");

            if (adminMode == AdminMode.ObjectMapping) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0051000");

            if (adminMode == AdminMode.PTZRangeConfig)
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0040000");
            
            if (adminMode == AdminMode.LPRConfig) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0050000");

            if (adminMode == AdminMode.LanguagesOverview) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0038000");

            if (adminMode == AdminMode.LanguagesManagement) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0041000");

            if (adminMode == AdminMode.LanguageLocation) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0049000");

            if (adminMode == AdminMode.ApplyTemplate) 
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0048500");
        }

        private void Help_ConfigMode_Company_OverView(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0058000");
        }

        private void Help_ConfigMode_Buttons_Result(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0030000");
        }

        private void Help_ReportMode_Sort(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0019000");
        }

        private void Help_LPR_OverView(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0059000");
        }

        private void Help_LPR_Result(object sender, RoutedEventArgs e)
        {
            ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0059000");
        }

        /// <summary>
        /// The topic depends on the display mode and Report mode opens nothing. In Archive mode the
        /// ISearch state of the main-window view model chooses between two topics.
        /// </summary>
        private void Help_Bottom_Bar(object sender, RoutedEventArgs e)
        {
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0066000");
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute(ApplicationViewModel.ViewModel.MainWindow.ISearch.IsISearchEnabled ? "0003000" : "0002005");
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0059000");
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0057000");
            }
        }

        #endregion
        
        /// <summary>
        /// Keys go to the view model first. Then every enabled configured shortcut is tested
        /// against the live keyboard state rather than args.Key: its hot key must be held and the
        /// Alt and Control states must match exactly, so Ctrl+B does not fire a shortcut defined as
        /// plain B. Several shortcuts can fire on one key press.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs args)
        {
            var vmsWindow = DataContext as VmsWindowViewModel;
            vmsWindow?.OnKeyPressDown(args);

            var conf = ConfigurationManager.Conf;
            conf.KeyboardShortcuts.ForEach(shortcut =>
            {
                bool ctrl = KeyboardHelper.IsControlKeyDown();
                bool alt = KeyboardHelper.IsAltKeyDown();

                if (Keyboard.IsKeyDown(shortcut.HotKey) && shortcut.HotKeyModifierAlt == alt &&
                    shortcut.HotKeyModifierControl == ctrl && shortcut.Enabled)
                {
                    // This return leaves only the current shortcut's lambda, so in fullscreen each
                    // matching shortcut is skipped in turn and none acts.
                    if (ApplicationViewModel.ViewModel.MainWindow.FullScreenMode)
                    {
                        return;
                    }

                    switch (shortcut.Action)
                    {
                        // The bottom bar follows the mode's Collapsed flag of the view model; in
                        // this window a true flag goes with the bar shown at its saved height and
                        // false with it collapsed, as in ShowBottomWhenMouseEnter. Showing clears
                        // _rowIsTriggered so the resulting size is saved; collapsing sets it so
                        // the collapsed height is not.
                        case KeyboardShortcutAction.ExpandCollapseBottomBar:
                            {
                                if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
                                {
                                    if (ApplicationViewModel.ViewModel.MainWindow.SurveillenceListCollapsed)
                                    {
                                        _rowIsTriggered = false;
                                        UpdateBottomRow(Visibility.Visible, GuiConstants.SurveillenceModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarLive);
                                    }
                                    else
                                    {
                                        _rowIsTriggered = true;
                                        UpdateBottomRow(Visibility.Collapsed, GuiConstants.BottomBarCollapsedHeight, GuiConstants.BottomBarCollapsedHeight);
                                    }
                                }

                                if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
                                {
                                    if (ApplicationViewModel.ViewModel.MainWindow.ArchivePlayerCollapsed)
                                    {
                                        _rowIsTriggered = false;
                                        UpdateBottomRow(Visibility.Visible, GuiConstants.ArchiveModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarArchive);
                                    }
                                    else
                                    {
                                        _rowIsTriggered = true;
                                        UpdateBottomRow(Visibility.Collapsed, GuiConstants.BottomBarCollapsedHeight, GuiConstants.BottomBarCollapsedHeight);
                                    }
                                }

                                if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
                                {
                                    if (ApplicationViewModel.ViewModel.MainWindow.LPRDataCollapsed)
                                    {
                                        _rowIsTriggered = false;
                                        // LPR reuses the archive mode's minimum bottom-bar height
                                        // together with its own saved height.
                                        UpdateBottomRow(Visibility.Visible, GuiConstants.ArchiveModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarLPR);
                                    }
                                    else
                                    {
                                        _rowIsTriggered = true;
                                        UpdateBottomRow(Visibility.Collapsed, GuiConstants.BottomBarCollapsedHeight, GuiConstants.BottomBarCollapsedHeight);
                                    }
                                }

                                break;
                            }
                        // The right column follows the mode's upper and lower hide toggles: both
                        // unchecked shows it at no less than 250 pixels at the saved width, both
                        // checked collapses it to a 25-pixel strip, and a mixed state leaves it as
                        // it is. Report and Configuration mode have no branch here.
                        case KeyboardShortcutAction.ExpandCollapseSideBar:
                            {
                                if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
                                {
                                    if (SurveillanceModeRightUpperControlHide.IsChecked == false &&
                                        SurveillanceModeRightDownerControlHide.IsChecked == false)
                                    {
                                        _colIsTriggered = false;
                                        UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderLive);
                                    }
                                    else if (SurveillanceModeRightUpperControlHide.IsChecked == true &&
                                             SurveillanceModeRightDownerControlHide.IsChecked == true)
                                    {
                                        _colIsTriggered = true;
                                        UpdateRightColumn(Visibility.Collapsed, 25, 25);
                                    }
                                }

                                if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
                                {
                                    if (ArchiveModeRightUpperControlHide.IsChecked == false &&
                                        ArchiveModeRightDownerControlHide.IsChecked == false)
                                    {
                                        _colIsTriggered = false;
                                        UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderArchive);
                                    }
                                    else if (ArchiveModeRightUpperControlHide.IsChecked == true &&
                                             ArchiveModeRightDownerControlHide.IsChecked == true)
                                    {
                                        _colIsTriggered = true;
                                        UpdateRightColumn(Visibility.Collapsed, 25, 25);
                                    }
                                }

                                if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
                                {
                                    if (LPRModeRightDownerControlHide.IsChecked == false &&
                                        LPRModeRightUpperControlHide.IsChecked == false)
                                    {
                                        _colIsTriggered = false;
                                        UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderLPR);
                                    }
                                    else if (LPRModeRightDownerControlHide.IsChecked == true &&
                                             LPRModeRightUpperControlHide.IsChecked == true)
                                    {
                                        _colIsTriggered = true;
                                        UpdateRightColumn(Visibility.Collapsed, 25, 25);
                                    }
                                }

                                break;
                            }
                        // Both actions re-apply the vertical sidebar layout of all four modes
                        // through FallBack_Bottom_Click; it reads neither argument, so null is
                        // passed.
                        case KeyboardShortcutAction.MinimizeAllSideAndBottomBar:
                            {
                                FallBack_Bottom_Click(null, null);
                                break;
                            }
                        case KeyboardShortcutAction.MaximizeAllSideAndBottomBar:
                            {
                                FallBack_Bottom_Click(null, null);
                                break;
                            }
                    }
                }
            }
            );
        }

        /// <summary>
        /// Key releases are only forwarded to the view model; shortcuts react to key-down alone.
        /// </summary>
        private void Window_KeyUp(object sender, KeyEventArgs args)
        {
            var vmsWindow = DataContext as VmsWindowViewModel;
            vmsWindow?.OnKeyPressUp(sender, args);
        }

        /// <summary>
        /// Help topic chosen by the current control panel mode; at most one check matches and other
        /// control modes open nothing.
        /// </summary>
        private void HelpButton_Control_Click(object sender, RoutedEventArgs e)
        {
            if (ApplicationViewModel.ViewModel.CurrentControlMode == ControlMode.PTZ)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0070002");
            }

            if (ApplicationViewModel.ViewModel.CurrentControlMode == ControlMode.ImageProperty)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0070001");
            }

            if (ApplicationViewModel.ViewModel.CurrentControlMode == ControlMode.AudioControl)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0070004");
            }

            if (ApplicationViewModel.ViewModel.CurrentControlMode == ControlMode.Notifications)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0070003");
            }

            if (ApplicationViewModel.ViewModel.CurrentControlMode == ControlMode.LPR)
            {
                ApplicationViewModel.ViewModel.ShowHelpCommand.Execute("0050000");
            }
        }

        /// <summary>
        /// Re-applies the sidebar row layout of every mode regardless of which mode is shown;
        /// sender and arguments are not read.
        /// </summary>
        private void FallBack_Bottom_Click(object sender, RoutedEventArgs e)
        {
            ToggleArchiveModeVerticalControl();
            ToggleConfigModeVerticalControl();
            ToggleLPRModeVerticalControl();
            ToggleSurveillanceModeVerticalControl();
        }

        /// <summary>
        /// Maps the two archive sidebar toggles to row heights: a checked toggle gives its section
        /// a 42-star row, an unchecked one shrinks it to a 30-pixel row. Both unchecked is not
        /// kept: Bottom is checked first. Example: Top unchecked and Bottom checked give the upper
        /// row 30 pixels with the splitter hidden, while the lower row keeps whatever height it
        /// had. A three-state null IsChecked matches no branch and changes nothing.
        /// </summary>
        private void ToggleArchiveModeVerticalControl()
        {
            if ((ArchiveModeVerticalControlHide_Top.IsChecked == false) && 
                (ArchiveModeVerticalControlHide_Bottom.IsChecked == false))
            {
                ArchiveModeVerticalControlHide_Bottom.IsChecked = true;
            }

            if ((ArchiveModeVerticalControlHide_Top.IsChecked == false) &&
                (ArchiveModeVerticalControlHide_Bottom.IsChecked == true))
            {
                ArchiveModeUpperRow.Height = new GridLength(30, GridUnitType.Pixel);
                ArchiveModeRightSplitter.Visibility = Visibility.Hidden;
            }
            else if ((ArchiveModeVerticalControlHide_Top.IsChecked == true) &&
                (ArchiveModeVerticalControlHide_Bottom.IsChecked == true))
            {
                // Equal 42-star weights split the space evenly between the two sections; the
                // splitter is shown only in this state where both are expanded.
                ArchiveModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                ArchiveModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                ArchiveModeRightSplitter.Visibility = Visibility.Visible;
            }

            if ((ArchiveModeVerticalControlHide_Top.IsChecked == true) &&
                (ArchiveModeVerticalControlHide_Bottom.IsChecked == false))
            {
                ArchiveModeDownerRow.Height = new GridLength(30, GridUnitType.Pixel);
                ArchiveModeRightSplitter.Visibility = Visibility.Hidden;
                return;
            }

            if ((ArchiveModeVerticalControlHide_Top.IsChecked == true) &&
                (ArchiveModeVerticalControlHide_Bottom.IsChecked == true))
            {
                ArchiveModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                ArchiveModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                ArchiveModeRightSplitter.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same state table as ToggleArchiveModeVerticalControl, applied to the surveillance
        /// sidebar rows and splitter.
        /// </summary>
        private void ToggleSurveillanceModeVerticalControl()
        {
            if ((SurveillanceModeVerticalControlHide_Top.IsChecked == false) && 
                (SurveillanceModeVerticalControlHide_Bottom.IsChecked == false))
            {
                SurveillanceModeVerticalControlHide_Bottom.IsChecked = true;
            }

            if ((SurveillanceModeVerticalControlHide_Top.IsChecked == false) &&
                (SurveillanceModeVerticalControlHide_Bottom.IsChecked == true))
            {
                SurveillanceModeUpperRow.Height = new GridLength(30, GridUnitType.Pixel);
                SurveillanceModeRightSplitter.Visibility = Visibility.Hidden;
            }
            else if ((SurveillanceModeVerticalControlHide_Top.IsChecked == true) &&
                (SurveillanceModeVerticalControlHide_Bottom.IsChecked == true))
            {
                SurveillanceModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                SurveillanceModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                SurveillanceModeRightSplitter.Visibility = Visibility.Visible;
            }

            if ((SurveillanceModeVerticalControlHide_Top.IsChecked == true) &&
                (SurveillanceModeVerticalControlHide_Bottom.IsChecked == false))
            {
                SurveillanceModeDownerRow.Height = new GridLength(30, GridUnitType.Pixel);
                SurveillanceModeRightSplitter.Visibility = Visibility.Hidden;
                return;
            }

            if ((SurveillanceModeVerticalControlHide_Top.IsChecked == true) &&
                (SurveillanceModeVerticalControlHide_Bottom.IsChecked == true))
            {
                SurveillanceModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                SurveillanceModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                SurveillanceModeRightSplitter.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same state table for the LPR sidebar. The single &amp; operators evaluate both sides,
        /// which gives the same result as &amp;&amp; for these comparisons.
        /// </summary>
        private void ToggleLPRModeVerticalControl()
        {
            if ((LPRModeVerticalControlHide_Top.IsChecked == false) && 
                (LPRModeVerticalControlHide_Bottom.IsChecked == false))
            {
                LPRModeVerticalControlHide_Bottom.IsChecked = true;
            }

            if ((LPRModeVerticalControlHide_Top.IsChecked == false) & 
                (LPRModeVerticalControlHide_Bottom.IsChecked == true))
            {
                LPRModeUpperRow.Height = new GridLength(30, GridUnitType.Pixel);
                LPRModeRightSplitter.Visibility = Visibility.Hidden;
            }
            else if ((LPRModeVerticalControlHide_Top.IsChecked == true) &&
                (LPRModeVerticalControlHide_Bottom.IsChecked == true))
            {
                LPRModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                LPRModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                LPRModeRightSplitter.Visibility = Visibility.Visible;
            }

            if ((LPRModeVerticalControlHide_Top.IsChecked == true) & 
                (LPRModeVerticalControlHide_Bottom.IsChecked == false))
            {
                LPRModeDownerRow.Height = new GridLength(30, GridUnitType.Pixel);
                LPRModeRightSplitter.Visibility = Visibility.Hidden;
                return;
            }

            if ((LPRModeVerticalControlHide_Top.IsChecked == true) & 
                (LPRModeVerticalControlHide_Bottom.IsChecked == true))
            {
                LPRModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                LPRModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                LPRModeRightSplitter.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The configuration sidebar has three sections, so all eight Top, Middle and Bottom
        /// combinations are spelled out and each returns. Checked gives a 42-star row, unchecked a
        /// 30-pixel row. Example: Top unchecked with Middle and Bottom checked gives 30 pixels, 42
        /// star, 42 star, with only the lower splitter shown. All three unchecked becomes the
        /// Bottom-only layout and checks Bottom. A null IsChecked on any toggle matches no case and
        /// leaves the layout unchanged.
        /// </summary>
        private void ToggleConfigModeVerticalControl()
        {
            if ((AdminModeVerticalControlHide_Top.IsChecked == false) &&
                (AdminModeVerticalControlHide_Middle.IsChecked == true) && 
                (AdminModeVerticalControlHide_Bottom.IsChecked == true))
            {
                //EINS
                AdminModeUpperRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeMiddleRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeRightSplitterTop.Visibility = Visibility.Hidden;
                AdminModeRightSplitterBottom.Visibility = Visibility.Visible;
                return;
            }
            if ((AdminModeVerticalControlHide_Top.IsChecked == false) && 
                (AdminModeVerticalControlHide_Middle.IsChecked == false) &&
                (AdminModeVerticalControlHide_Bottom.IsChecked == true))
            {
                //Zwei
                AdminModeUpperRow.Height= new GridLength(30, GridUnitType.Pixel);
                AdminModeMiddleRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeRightSplitterTop.Visibility = Visibility.Hidden;
                AdminModeRightSplitterBottom.Visibility = Visibility.Hidden;
                return;
            }

            if ((AdminModeVerticalControlHide_Top.IsChecked == true) &&
                (AdminModeVerticalControlHide_Middle.IsChecked == false) && 
                (AdminModeVerticalControlHide_Bottom.IsChecked == false))
            {
                //Drei
                AdminModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeMiddleRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeDownerRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeRightSplitterTop.Visibility = Visibility.Hidden;
                AdminModeRightSplitterBottom.Visibility = Visibility.Hidden;
                return;
            }

            if ((AdminModeVerticalControlHide_Top.IsChecked == true) &&
                (AdminModeVerticalControlHide_Middle.IsChecked == true) && 
                (AdminModeVerticalControlHide_Bottom.IsChecked == false))
            {
                //Vier
                AdminModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeMiddleRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeDownerRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeRightSplitterTop.Visibility = Visibility.Visible;
                AdminModeRightSplitterBottom.Visibility = Visibility.Hidden;
                return;
            }

            if ((AdminModeVerticalControlHide_Top.IsChecked == true) &&
                (AdminModeVerticalControlHide_Middle.IsChecked == true) && 
                (AdminModeVerticalControlHide_Bottom.IsChecked == true))
            {
                //Fuenf
                AdminModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeMiddleRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeRightSplitterTop.Visibility = Visibility.Visible;
                AdminModeRightSplitterBottom.Visibility = Visibility.Visible;
                return;
            }

            if ((AdminModeVerticalControlHide_Top.IsChecked == true) &&
                (AdminModeVerticalControlHide_Middle.IsChecked == false) && 
                (AdminModeVerticalControlHide_Bottom.IsChecked == true))
            {
                //Sechs
                AdminModeUpperRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeMiddleRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeRightSplitterTop.Visibility = Visibility.Visible;
                AdminModeRightSplitterBottom.Visibility = Visibility.Visible;
                return;
            }

            if ((AdminModeVerticalControlHide_Top.IsChecked == false) &&
                (AdminModeVerticalControlHide_Middle.IsChecked == true) && 
                (AdminModeVerticalControlHide_Bottom.IsChecked == false))
            {
                //Sieben
                AdminModeUpperRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeMiddleRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeDownerRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeRightSplitterTop.Visibility = Visibility.Hidden;
                AdminModeRightSplitterBottom.Visibility = Visibility.Hidden;
                return;
            }

            if ((AdminModeVerticalControlHide_Top.IsChecked == false) && 
                (AdminModeVerticalControlHide_Middle.IsChecked == false) && 
                (AdminModeVerticalControlHide_Bottom.IsChecked == false))
            {
                //Acht
                AdminModeUpperRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeMiddleRow.Height = new GridLength(30, GridUnitType.Pixel);
                AdminModeDownerRow.Height = new GridLength(42, GridUnitType.Star);
                AdminModeVerticalControlHide_Bottom.IsChecked = true;
                AdminModeRightSplitterTop.Visibility = Visibility.Hidden;
                AdminModeRightSplitterBottom.Visibility = Visibility.Hidden;
                return;
            }
        }

        /// <summary>
        /// Configuration sidebar collapse: checks Binding_Checker and collapses the right column;
        /// AdminModeControlHide_Click below does the reverse.
        /// </summary>
        private void AdminModeControl_Click(object sender, RoutedEventArgs e)
        {
            Binding_Checker.IsChecked = true;
            RightColumnHide_Click(sender, e);
        }

        private void AdminModeControlHide_Click(object sender, RoutedEventArgs e)
        {
            Binding_Checker.IsChecked = false;
            RightColumnShow_Click(sender, e);
        }

        #region Right-Bottom-Control-Section

        /// <summary>
        /// Collapses the right column to a 25-pixel strip and hides its splitter. _colIsTriggered
        /// keeps BarsBorder_SizeChanged from storing 25 as the preferred width.
        /// </summary>
        private void RightColumnHide_Click(object sender, RoutedEventArgs e)
        {
            _colIsTriggered = true;
            Right_ColumnDefinition.Width = new GridLength(25, GridUnitType.Pixel);
            Right_ColumnDefinition.MinWidth = 25;
            RightSplitter.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Reopens the right column at the width last saved for the current mode, then raises
        /// MinWidth to 250, so a saved width below 250 is laid out at 250. For DisplayMode.None the
        /// width stays as it was and only the minimum changes.
        /// </summary>
        private void RightColumnShow_Click(object sender, RoutedEventArgs e)
        {
            RightSplitter.Visibility = Visibility.Visible;
            _colIsTriggered = true;
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                Right_ColumnDefinition.Width = new GridLength(ConfigurationManager.Conf.WidthOfBarsBorderLive, GridUnitType.Pixel);
            }

            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                Right_ColumnDefinition.Width = new GridLength(ConfigurationManager.Conf.WidthOfBarsBorderArchive, GridUnitType.Pixel);
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                Right_ColumnDefinition.Width = new GridLength(ConfigurationManager.Conf.WidthOfBarsBorderConf, GridUnitType.Pixel);
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                Right_ColumnDefinition.Width = new GridLength(ConfigurationManager.Conf.WidthOfBarsBorderReport, GridUnitType.Pixel);
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                Right_ColumnDefinition.Width = new GridLength(ConfigurationManager.Conf.WidthOfBarsBorderLPR, GridUnitType.Pixel);
            }

            Right_ColumnDefinition.MinWidth = 250;
        }

        /// <summary>
        /// Reopens the bottom row at the current mode's saved height and minimum. Report mode has
        /// no branch, so there only the flag is set and the next Grid_SizeChanged is skipped.
        /// </summary>
        private void BottomRowShow_Click(object sender, RoutedEventArgs e)
        {
            var conf = ConfigurationManager.Conf;
            _rowIsTriggered = true;
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                UpdateBottomRow(Visibility.Visible, GuiConstants.SurveillenceModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarLive);
                return;
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                UpdateBottomRow(Visibility.Visible, GuiConstants.ArchiveModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarArchive);
                return;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                UpdateBottomRow(Visibility.Visible, GuiConstants.ConfigModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarConf);
                return;
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                UpdateBottomRow(Visibility.Visible, GuiConstants.ArchiveModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarLPR);
            }
        }

        /// <summary>
        /// Collapses the bottom row to the shared collapsed height, flagged so that height is not
        /// saved.
        /// </summary>
        private void BottomRowHide_Click(object sender, RoutedEventArgs e)
        {
            _rowIsTriggered = true;
            UpdateBottomRow(Visibility.Collapsed, GuiConstants.BottomBarCollapsedHeight, GuiConstants.BottomBarCollapsedHeight);
        }
        #endregion
        
        /// <summary>
        /// Saves a sidebar width the user dragged into the current mode's configuration slot. The
        /// first event after a flagged programmatic change only clears _colIsTriggered; in
        /// fullscreen nothing is saved, as the width there is zero.
        /// </summary>
        private void BarsBorder_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (_colIsTriggered)
            {
                _colIsTriggered = false;
                return;
            }

            if (ApplicationViewModel.ViewModel.MainWindow.FullScreenMode)
            {
                return;
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                ConfigurationManager.Conf.WidthOfBarsBorderLive = e.NewSize.Width;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                ConfigurationManager.Conf.WidthOfBarsBorderArchive = e.NewSize.Width;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                ConfigurationManager.Conf.WidthOfBarsBorderConf = e.NewSize.Width;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                ConfigurationManager.Conf.WidthOfBarsBorderReport = e.NewSize.Width;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                ConfigurationManager.Conf.WidthOfBarsBorderLPR = e.NewSize.Width;
            }
        }


        /// <summary>
        /// Saves the bottom row height per mode, skipping one event after each flagged programmatic
        /// change. There is no fullscreen check here; HideAllControlsForFullscreen sets the flag
        /// instead.
        /// </summary>
        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (_rowIsTriggered)
            {
                _rowIsTriggered = false;
                return;
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                ConfigurationManager.Conf.HeightOfBottomBarLive = e.NewSize.Height;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                ConfigurationManager.Conf.HeightOfBottomBarArchive = e.NewSize.Height;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                ConfigurationManager.Conf.HeightOfBottomBarConf = e.NewSize.Height;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                ConfigurationManager.Conf.HeightOfBottomBarReport = e.NewSize.Height;
            }
            else if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                ConfigurationManager.Conf.HeightOfBottomBarLPR = e.NewSize.Height;
            }
        }
        
        /// <summary>
        /// Builds the current mode's layout, then restores saved sidebar row proportions for Live,
        /// Archive and LPR. The saved values are pixel heights from the Grid_SizeChanged_ handlers
        /// reused as star weights, so stored 300 and 200 restore a 3:2 split at any window size. A
        /// zero upper value means nothing was saved and the XAML heights remain.
        /// </summary>
        private void SetInitialRowAndCol()
        {
            UpdateControlsState();

            if (ConfigurationManager.Conf.SidebarLive != 0)
            {
                SurveillanceModeUpperRow.Height = new GridLength(ConfigurationManager.Conf.SidebarLive, GridUnitType.Star);
                SurveillanceModeDownerRow.Height = new GridLength(ConfigurationManager.Conf.SidebarLiveBottom, GridUnitType.Star);
            }

            if (ConfigurationManager.Conf.SidebarArchive != 0)
            {
                ArchiveModeUpperRow.Height = new GridLength(ConfigurationManager.Conf.SidebarArchive, GridUnitType.Star);
                ArchiveModeDownerRow.Height = new GridLength(ConfigurationManager.Conf.SidebarArchiveBottom, GridUnitType.Star);
            }
            
            if (ConfigurationManager.Conf.SidebarLPR != 0)
            {
                LPRModeUpperRow.Height = new GridLength(ConfigurationManager.Conf.SidebarLPR, GridUnitType.Star);
                LPRModeDownerRow.Height = new GridLength(ConfigurationManager.Conf.SidebarLPRBottom, GridUnitType.Star);
            }

            // Runs last so fullscreen overrides the sizes set above.
            HideAllControlsForFullscreenIfNeeded();

        }

        private void HideAllControlsForFullscreenIfNeeded()
        {
            if (IsFullscreenMode())
            {
                HideAllControlsForFullscreen();
            }
        }

        private bool IsFullscreenMode()
        {
            var viewModel = ApplicationViewModel.ViewModel.MainWindow;
            return viewModel.FullScreenMode;
        }

        /// <summary>
        /// Zeroes both sizes and their minimums, since a minimum left at 250 or at a bar minimum
        /// would keep the bar visible. Both flags are set so the zero sizes are not saved.
        /// </summary>
        private void HideAllControlsForFullscreen()
        {
            _colIsTriggered = true;
            _rowIsTriggered = true;
            Bottom_RowDefinition.Height = new GridLength(0, GridUnitType.Pixel);
            Right_ColumnDefinition.Width = new GridLength(0, GridUnitType.Pixel);
            Bottom_RowDefinition.MinHeight = 0;
            Right_ColumnDefinition.MinWidth = 0;
        }

        /// <summary>
        /// Dispatches to the per-mode layout builder; DisplayMode.None rebuilds nothing. Each
        /// builder reapplies the bottom row, the right column, the sidebar rows where the mode has
        /// them, and the auto-hide pins from configuration.
        /// </summary>
        private void UpdateControlsState()
        {
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                UpdateSurveilleinceModeControlsState(ApplicationViewModel.ViewModel.MainWindow, ConfigurationManager.Conf);
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                UpdateArchiveModeControlsState(ApplicationViewModel.ViewModel.MainWindow, ConfigurationManager.Conf);
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                UpdateConfigModeControlsState(ApplicationViewModel.ViewModel.MainWindow, ConfigurationManager.Conf);
            }
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                UpdateLprModeControlsState(ApplicationViewModel.ViewModel.MainWindow, ConfigurationManager.Conf);
            }

            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                UpdateReportModeControlsState(ConfigurationManager.Conf);
            }
        }

        /// <summary>
        /// The bottom row follows SurveillenceListCollapsed, true showing it. The right column
        /// follows the two hide toggles, and a mixed state leaves the column unchanged. The pins
        /// are then loaded from configuration and each timed hide handler runs once at once, so a
        /// pinned sidebar or bottom bar starts hidden instead of waiting for a mouse leave.
        /// </summary>
        private void UpdateSurveilleinceModeControlsState(VmsMainWindowViewModel viewModel, Configuration conf)
        {
            if (viewModel.SurveillenceListCollapsed)
            {
                UpdateBottomRow(Visibility.Visible, 
                    GuiConstants.SurveillenceModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarLive);
            }
            else
            {
                UpdateBottomRow(Visibility.Collapsed, 
                    GuiConstants.BottomBarCollapsedHeight, 
                    GuiConstants.BottomBarCollapsedHeight);
            }

            if (SurveillanceModeRightUpperControlHide.IsChecked == false && 
                SurveillanceModeRightDownerControlHide.IsChecked == false)
            {
                UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderLive);
            }
            else if(SurveillanceModeRightUpperControlHide.IsChecked == true && 
                SurveillanceModeRightDownerControlHide.IsChecked == true)
            {
                UpdateRightColumn(Visibility.Collapsed, 25, 25);
            }

            ToggleSurveillanceModeVerticalControl();
            SurveillanceModeVerticalControlPin.IsChecked = ConfigurationManager.Conf.SurveillanceModeVerticalControlAutohide;
            // Called directly, not by the timer; it acts only when the current mode's pin is
            // checked.
            HideSidebarWhenMouseLeaveTimed(null, null);
            
            LiveModeHorizontalControlPin.IsChecked = ConfigurationManager.Conf.SurveillanceModeHorizontalControlAutohide;
            HideBottombarWhenMouseLeaveTimed(null, null);
        }
        
        /// <summary>
        /// Same sequence as the surveillance builder, driven by ArchivePlayerCollapsed and the
        /// archive toggles and pins.
        /// </summary>
        private void UpdateArchiveModeControlsState(VmsMainWindowViewModel viewModel, Configuration conf)
        {
            if (viewModel.ArchivePlayerCollapsed)
            {
                UpdateBottomRow(Visibility.Visible, 
                    GuiConstants.ArchiveModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarArchive);
            }
            else
            {
                UpdateBottomRow(Visibility.Collapsed, 
                    GuiConstants.BottomBarCollapsedHeight,
                    GuiConstants.BottomBarCollapsedHeight);
            }

            if (ArchiveModeRightUpperControlHide.IsChecked == false && 
                ArchiveModeRightDownerControlHide.IsChecked == false)
            {
                UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderArchive);
            }
            else if(ArchiveModeRightUpperControlHide.IsChecked == true && 
                ArchiveModeRightDownerControlHide.IsChecked == true)
            {
                UpdateRightColumn(Visibility.Collapsed, 25, 25);
            }
            
            ToggleArchiveModeVerticalControl();
            ArchiveModeVerticalControlPin.IsChecked = ConfigurationManager.Conf.ArchiveModeVerticalControlAutohide;
            HideSidebarWhenMouseLeaveTimed(null, null);
            ArchiveModeHorizontalControlPin.IsChecked = ConfigurationManager.Conf.ArchiveModeHorizontalControlAutohide;
            HideBottombarWhenMouseLeaveTimed(null, null);
        }
        
        /// <summary>
        /// Report mode has no bottom bar: its row is held at zero height with no minimum. Only the
        /// upper toggle drives the right column, and only the vertical pin is restored.
        /// </summary>
        private void UpdateReportModeControlsState(Configuration conf)
        {
            Bottom_RowDefinition.Height = new GridLength(0, GridUnitType.Pixel);
            Bottom_RowDefinition.MinHeight = 0;

            if (ReportModeRightUpperControlHide.IsChecked == false)
            {
                UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderReport);
            }
            else if (ReportModeRightUpperControlHide.IsChecked == true)
            {
                UpdateRightColumn(Visibility.Collapsed, 25, 25);
            }

            ReportModeVerticalControlPin.IsChecked = ConfigurationManager.Conf.ReportModeVerticalControlAutohide;
            HideSidebarWhenMouseLeaveTimed(null, null);
        }

        /// <summary>
        /// Same sequence for LPR, driven by LPRPlayerCollapsed, with the archive minimum height
        /// reused for the LPR bottom bar.
        /// </summary>
        private void UpdateLprModeControlsState(VmsMainWindowViewModel viewModel, Configuration conf)
        {
            if (viewModel.LPRPlayerCollapsed)
            {
                UpdateBottomRow(Visibility.Visible, 
                    GuiConstants.ArchiveModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarLPR);
            }
            else
            {
                UpdateBottomRow(Visibility.Collapsed, 
                    GuiConstants.BottomBarCollapsedHeight,
                    GuiConstants.BottomBarCollapsedHeight);
            }

            if (LPRModeRightDownerControlHide.IsChecked == false && 
                LPRModeRightUpperControlHide.IsChecked == false)
            {
                UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderLPR);
            }

            else if(LPRModeRightDownerControlHide.IsChecked == true && 
                LPRModeRightUpperControlHide.IsChecked == true)
            {
                UpdateRightColumn(Visibility.Collapsed, 25, 25);
            }
            
            ToggleLPRModeVerticalControl();
            LPRModeVerticalControlPin.IsChecked = ConfigurationManager.Conf.LPRModeVerticalControlAutohide;
            HideSidebarWhenMouseLeaveTimed(null, null);
            LPRModeHorizontalControlPin.IsChecked = ConfigurationManager.Conf.LPRModeHorizontalControlAutohide;
            HideBottombarWhenMouseLeaveTimed(null, null);
        }

        /// <summary>
        /// Configuration variant: bottom row from ConfigurationSearchCollapsed, right column from
        /// three hide toggles that must all agree, then the three-section sidebar layout and both
        /// pins.
        /// </summary>
        private void UpdateConfigModeControlsState(VmsMainWindowViewModel viewModel, Configuration conf)
        {
            if (viewModel.ConfigurationSearchCollapsed)
            {
                UpdateBottomRow(Visibility.Visible,
                    GuiConstants.ConfigModeBottomBarMinHeightWithBorder, conf.HeightOfBottomBarConf);
            }
            else
            {
                UpdateBottomRow(Visibility.Collapsed, 
                    GuiConstants.BottomBarCollapsedHeight,
                    GuiConstants.BottomBarCollapsedHeight);
            }


            if (AdminModeRightUpperControlHide.IsChecked == false && 
                AdminModeRightMiddleControlHide.IsChecked == false && 
                AdminModeRightDownerControlHide.IsChecked == false)
            {
                UpdateRightColumn(Visibility.Visible, 250, conf.WidthOfBarsBorderConf);
            }
            else if (AdminModeRightUpperControlHide.IsChecked == true && 
                AdminModeRightMiddleControlHide.IsChecked == true && 
                AdminModeRightDownerControlHide.IsChecked == true)
            {
                UpdateRightColumn(Visibility.Collapsed, 25, 25);
            }

            ToggleConfigModeVerticalControl();
            ConfigModeVerticalControlPin.IsChecked = ConfigurationManager.Conf.ConfigModeVerticalControlAutohide;
            HideSidebarWhenMouseLeaveTimed(null, null);
            
            ConfigModeHorizontalControlPin.IsChecked = ConfigurationManager.Conf.ConfigModeHorizontalControlAutohide;
            HideBottombarWhenMouseLeaveTimed(null, null);
        }

        /// <summary>
        /// Shared setter for the bottom row. Height is in pixels, and a MinHeight larger than
        /// Height wins in Grid layout, so collapsing callers pass the collapsed height for both.
        /// </summary>
        private void UpdateBottomRow(Visibility visibility, double minHeight, double height)
        {
            BottomSplitter.Visibility = visibility;
            Bottom_RowDefinition.MinHeight = minHeight;
            Bottom_RowDefinition.Height = new GridLength(height, GridUnitType.Pixel);
        }

        /// <summary>
        /// Shared setter for the right column, like UpdateBottomRow; callers pass a minimum of 250
        /// when showing and 25 for both values when collapsing.
        /// </summary>
        private void UpdateRightColumn(Visibility visibility, double minWidth, double width)
        {
            RightSplitter.Visibility = visibility;
            Right_ColumnDefinition.MinWidth = minWidth;
            Right_ColumnDefinition.Width = new GridLength(width, GridUnitType.Pixel);
        }

        #region SizeChanged XAML Function
        
        /// <summary>
        /// Record the upper sidebar section heights in pixels for each mode; SetInitialRowAndCol
        /// later reuses them as star weights. There is no skip flag, so every size change is
        /// stored.
        /// </summary>
        private void Grid_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {
            ConfigurationManager.Conf.SidebarLive = e.NewSize.Height;
        }
        
        private void Grid_SizeChanged_2(object sender, SizeChangedEventArgs e)
        {
            ConfigurationManager.Conf.SidebarArchive = e.NewSize.Height;
        }
        

        private void Grid_SizeChanged_5(object sender, SizeChangedEventArgs e)
        {
            ConfigurationManager.Conf.SidebarLPR = e.NewSize.Height;
        }
        
        #endregion
        #region SizeChanged XAML Function

        /// <summary>
        /// Record the lower sidebar section heights, the second weight of each restored pair.
        /// </summary>
        private void Grid_SizeChanged_1_1(object sender, SizeChangedEventArgs e)
        {
            ConfigurationManager.Conf.SidebarLiveBottom = e.NewSize.Height;
        }
        
        private void Grid_SizeChanged_2_1(object sender, SizeChangedEventArgs e)
        {
            ConfigurationManager.Conf.SidebarArchiveBottom = e.NewSize.Height;
        }
        

        private void Grid_SizeChanged_5_1(object sender, SizeChangedEventArgs e)
        {
            ConfigurationManager.Conf.SidebarLPRBottom = e.NewSize.Height;
        }
        
        #endregion
        
        #region AutoHide Function(Vertical)

        /// <summary>
        /// Stores the current mode's vertical pin state in configuration and creates a new sidebar
        /// auto-hide timer for that mode with an interval of conf.sleepTimeForSideBar seconds. Only
        /// the current mode's timer is made. This constructor overload creates the timer stopped;
        /// HideSidebarWhenMouseLeave starts it and its tick runs HideSidebarWhenMouseLeaveTimed.
        /// </summary>
        private void ModeVerticalControlPin_Click(object sender, RoutedEventArgs e)
        {
            var conf = ConfigurationManager.Conf;
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                ConfigurationManager.Conf.SurveillanceModeVerticalControlAutohide = SurveillanceModeVerticalControlPin.IsChecked == true;
                
                _stimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _stimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _stimer.Tick += HideSidebarWhenMouseLeaveTimed;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                ConfigurationManager.Conf.ArchiveModeVerticalControlAutohide = ArchiveModeVerticalControlPin.IsChecked == true;
                
                _atimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _atimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _atimer.Tick += HideSidebarWhenMouseLeaveTimed;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                ConfigurationManager.Conf.ConfigModeVerticalControlAutohide = ConfigModeVerticalControlPin.IsChecked == true;
                
                _ctimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _ctimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _ctimer.Tick += HideSidebarWhenMouseLeaveTimed;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                ConfigurationManager.Conf.ReportModeVerticalControlAutohide = ReportModeVerticalControlPin.IsChecked == true;
                
                _rtimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _rtimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _rtimer.Tick += HideSidebarWhenMouseLeaveTimed;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                ConfigurationManager.Conf.LPRModeVerticalControlAutohide = LPRModeVerticalControlPin.IsChecked == true;
                
                _ltimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _ltimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _ltimer.Tick += HideSidebarWhenMouseLeaveTimed;
            }
        }

        /// <summary>
        /// Mouse entry onto the sidebar area: if the current mode's pin is checked, the pending
        /// hide is cancelled, the view model's hide flag cleared and the column reopened. Only one
        /// branch can apply, since the mode is a single value; unpinned modes ignore the event.
        /// </summary>
        private void ShowSidebarWhenMouseEnter(object sender, RoutedEventArgs e)
        {
            if (SurveillanceModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                _stimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.SurveillenceControlHide = false;
                RightColumnShow_Click(new object(), new RoutedEventArgs());
                return;
            }
            
            if (ArchiveModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                _atimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.ArchiveOverviewHide = false;
                RightColumnShow_Click(new object(), new RoutedEventArgs());
                return;
            }
            
            if (ConfigModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                _ctimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.ConfigurationBranchesHide = false;
                RightColumnShow_Click(new object(), new RoutedEventArgs());
                return;
            }
            
            if (ReportModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                _rtimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.ReportQueryCollapsed = false;
                RightColumnShow_Click(new object(), new RoutedEventArgs());
                return;
            }
            
            if (LPRModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                _ltimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.LPROverviewHide = false;
                RightColumnShow_Click(new object(), new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Tick handler, also called directly with null arguments by the layout builders. For the
        /// pinned current mode it sets the view model's hide flag, collapses the column and stops
        /// the timer, so each Start leads to at most one hide.
        /// </summary>
        private void HideSidebarWhenMouseLeaveTimed(object sender, EventArgs e)
        {
            if (SurveillanceModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                ApplicationViewModel.ViewModel.MainWindow.SurveillenceControlHide = true;
                RightColumnHide_Click(new object(), new RoutedEventArgs());
                _stimer?.Stop();
                return;
            }
            
            if (ArchiveModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                ApplicationViewModel.ViewModel.MainWindow.ArchiveOverviewHide = true;
                RightColumnHide_Click(new object(), new RoutedEventArgs());
                _atimer?.Stop();
                return;
            }
            
            if (ConfigModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                ApplicationViewModel.ViewModel.MainWindow.ConfigurationBranchesHide = true;
                RightColumnHide_Click(new object(), new RoutedEventArgs());
                _ctimer?.Stop();
                return;
            }
            
            if (ReportModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                ApplicationViewModel.ViewModel.MainWindow.ReportQueryCollapsed = true;
                RightColumnHide_Click(new object(), new RoutedEventArgs());
                _rtimer?.Stop();
                return;
            }
            
            if (LPRModeVerticalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                ApplicationViewModel.ViewModel.MainWindow.LPROverviewHide = true;
                RightColumnHide_Click(new object(), new RoutedEventArgs());
                _ltimer?.Stop();
            }
        }

        /// <summary>
        /// Mouse leaving the sidebar starts the current mode's countdown when it is pinned; if that
        /// mode's timer has not been created yet, nothing happens.
        /// </summary>
        private void HideSidebarWhenMouseLeave(object sender, MouseEventArgs e)
        {
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                if (SurveillanceModeVerticalControlPin.IsChecked == true)
                {
                    _stimer?.Start();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                if (ArchiveModeVerticalControlPin.IsChecked == true)
                {
                    _atimer?.Start();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                if (ConfigModeVerticalControlPin.IsChecked == true)
                {
                    _ctimer?.Start();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                if (ReportModeVerticalControlPin.IsChecked == true)
                {
                    _rtimer?.Start();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                if (LPRModeVerticalControlPin.IsChecked == true)
                {
                    _ltimer?.Start();
                }
            }
        }
        
        /// <summary>
        /// Pointer movement over the sidebar stops the pending countdown, so a pointer that leaves
        /// and comes back before the interval ends keeps the bar open.
        /// </summary>
        private void Bars_MouseMove(object sender, MouseEventArgs e)
        {
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                if (SurveillanceModeVerticalControlPin.IsChecked == true)
                {
                    _stimer?.Stop();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                if (ArchiveModeVerticalControlPin.IsChecked == true)
                {
                    _atimer?.Stop();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                if (ConfigModeVerticalControlPin.IsChecked == true)
                {
                    _ctimer?.Stop();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Report)
            {
                if (ReportModeVerticalControlPin.IsChecked == true)
                {
                    _rtimer?.Stop();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                if (LPRModeVerticalControlPin.IsChecked == true)
                {
                    _ltimer?.Stop();
                }
            }
        }

        #endregion
        #region AutoHide Function(Horizontal)

        /// <summary>
        /// Bottom-bar counterpart of ModeVerticalControlPin_Click; report mode has no branch. These
        /// timers reuse the sidebar interval conf.sleepTimeForSideBar.
        /// </summary>
        private void ModeHorizontalControlPin_Click(object sender, RoutedEventArgs e)
        {
            var conf = ConfigurationManager.Conf;
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                ConfigurationManager.Conf.SurveillanceModeHorizontalControlAutohide = LiveModeHorizontalControlPin.IsChecked == true;
                
                _sBtimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _sBtimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _sBtimer.Tick += HideBottombarWhenMouseLeaveTimed;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                ConfigurationManager.Conf.ArchiveModeHorizontalControlAutohide = ArchiveModeHorizontalControlPin.IsChecked == true;
                
                _aBtimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _aBtimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _aBtimer.Tick += HideBottombarWhenMouseLeaveTimed;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                ConfigurationManager.Conf.ConfigModeHorizontalControlAutohide = ConfigModeHorizontalControlPin.IsChecked == true;
                
                _cBtimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _cBtimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _cBtimer.Tick += HideBottombarWhenMouseLeaveTimed;
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                ConfigurationManager.Conf.LPRModeHorizontalControlAutohide = LPRModeHorizontalControlPin.IsChecked == true;
                
                _lBtimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher);
                _lBtimer.Interval = TimeSpan.FromSeconds(conf.sleepTimeForSideBar);
                _lBtimer.Tick += HideBottombarWhenMouseLeaveTimed;
            }
        }

        /// <summary>
        /// Bottom-bar tick handler, also called directly by the layout builders. For the pinned
        /// current mode it sets the mode's Collapsed flag to false, which in this window goes with
        /// a hidden bar, collapses the row and stops the timer.
        /// </summary>
        private void HideBottombarWhenMouseLeaveTimed(object sender, EventArgs e)
        {
            if (LiveModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                ApplicationViewModel.ViewModel.MainWindow.SurveillenceListCollapsed = false;
                BottomRowHide_Click(new object(), new RoutedEventArgs());
                _sBtimer?.Stop();
                return;
            }
            
            if (ArchiveModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                ApplicationViewModel.ViewModel.MainWindow.ArchivePlayerCollapsed = false;
                BottomRowHide_Click(new object(), new RoutedEventArgs());
                _aBtimer?.Stop();
                return;
            }
            
            if (ConfigModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                ApplicationViewModel.ViewModel.MainWindow.ConfigurationSearchCollapsed = false;
                BottomRowHide_Click(new object(), new RoutedEventArgs());
                _cBtimer?.Stop();
                return;
            }
            
            if (LPRModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                ApplicationViewModel.ViewModel.MainWindow.LPRDataCollapsed = false;
                BottomRowHide_Click(new object(), new RoutedEventArgs());
                _lBtimer?.Stop();
            }
        }

        /// <summary>
        /// Starts the current mode's bottom-bar countdown when its horizontal pin is checked and
        /// the timer exists.
        /// </summary>
        private void HideBottomWhenMouseLeave(object sender, MouseEventArgs e)
        {
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                if (LiveModeHorizontalControlPin.IsChecked == true)
                {
                    _sBtimer?.Start();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                if (ArchiveModeHorizontalControlPin.IsChecked == true)
                {
                    _aBtimer?.Start();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                if (ConfigModeHorizontalControlPin.IsChecked == true)
                {
                    _cBtimer?.Start();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                if (LPRModeHorizontalControlPin.IsChecked == true)
                {
                    _lBtimer?.Start();
                }
            }
        }

        /// <summary>
        /// Reopens a pinned bottom bar on mouse entry: cancels the countdown, sets the mode's
        /// Collapsed flag to true and restores the saved height and minimum.
        /// </summary>
        private void ShowBottomWhenMouseEnter(object sender, MouseEventArgs e)
        {
            if (LiveModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                _sBtimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.SurveillenceListCollapsed = true;
                BottomRowShow_Click(new object(), new RoutedEventArgs());
                return;
            }
            
            if (ArchiveModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                _aBtimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.ArchivePlayerCollapsed = true;
                BottomRowShow_Click(new object(), new RoutedEventArgs());
                return;
            }
            
            if (ConfigModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                _cBtimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.ConfigurationSearchCollapsed = true;
                BottomRowShow_Click(new object(), new RoutedEventArgs());
                return;
            }

            if (LPRModeHorizontalControlPin.IsChecked == true && ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                _lBtimer?.Stop();
                ApplicationViewModel.ViewModel.MainWindow.LPRDataCollapsed = true;
                BottomRowShow_Click(new object(), new RoutedEventArgs());
            }
        }
        
        /// <summary>
        /// Stops the current mode's pending bottom-bar countdown while the pointer moves, subject
        /// to the pin check in each branch.
        /// </summary>
        private void Bottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Surveillance)
            {
                if (SurveillanceModeVerticalControlPin.IsChecked == true)
                {
                    _sBtimer?.Stop();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Archive)
            {
                if (ArchiveModeVerticalControlPin.IsChecked == true)
                {
                    _aBtimer?.Stop();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.Configuration)
            {
                if (ConfigModeVerticalControlPin.IsChecked == true)
                {
                    _cBtimer?.Stop();
                }
            }
            
            if (ApplicationViewModel.ViewModel.CurrentDisplayMode == DisplayMode.LPR)
            {
                if (LPRModeVerticalControlPin.IsChecked == true)
                {
                    _lBtimer?.Stop();
                }
            }
        }
        #endregion
    }
}
