/*
 * Hosts the main work area: a slide-out navigation panel, a tab control for open pages, and a
 * status bar with version, company, user, connection icon and logout. ShowLogin drives the
 * session: it runs the login dialog and a chain of checks, applies the edition's menu, subscribes
 * entity and update listeners, and shows the start page. Logout undoes most of that, resets the
 * shared managers and calls ShowLogin again, so every failed check returns to the login dialog
 * until a login succeeds or the dialog is cancelled. Connection events, diagnostics and watchdog
 * results all end in UpdateConnectionStatus, which picks the status icon and hint and makes the
 * icon blink when it changes. The cached connectionError/connectionException pair and the shared
 * RequestWatchDogCheckResultsAsServiceCallSideEffect flag carry state between these paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using Brarovo.BackApi.Core;
using Brarovo.BackApi.Core.RestApi;
using Brarovo.Deployment;
using Brarovo.Deployment.Update;
using TelteBex;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Common.Logging;
using Brarovo.Common.Notices;
using Brarovo.Common.Properties;
using Brarovo.Common.WatchDog;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Localization;
using Brarovo.CefGlue;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.DataGridViewHelpers;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Editions;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.Common.Controls;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.Common.Controls.WarehouseUtilities;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.NomenclatureManagement.Managers;
using Brarovo.UI.Properties;
using Brarovo.UI.StartupDiagnostics;
using Brarovo.UI.StartPage;
using Resources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
    /// <summary>
    /// Represents the BackOffice's main control (WorkForm).
    /// </summary>
    [Serializable]
    public partial class MainControl : XtraUserControl, IMessageFilter
    {
        /// <summary>
        /// Images used by the <see cref="barImages"/>.
        /// </summary>
        private enum ImageIndexes
        {
            /// <summary>
            /// Connection status image index - "green ball".
            /// </summary>
            Ok = 0,

            /// <summary>
            /// Connection status image index - "red cross in a red circle".
            /// </summary>
            ConnectionError = 1,

            /// <summary>
            /// Connection status image index - "red cross in a red circle".
            /// </summary>
            Error = 2,

            /// <summary>
            /// Connection status image index - "red exclamation mark on a yellow background".
            /// </summary>
            Exclamation = 3,

            /// <summary>
            /// Connection status image index - "multicolor warning sign".
            /// </summary>
            WarningSign = 4,

            /// <summary>
            /// Connection status image index - "transparent picture with ~25px width".
            /// </summary>
            Transparent = 5,

            /// <summary>
            /// Connection status image index - "multicolor warning sign".
            /// </summary>
            WarningSignWithNewMessages = 6
        }

        /// <summary>
        /// Object for locking during the UI properties update.
        /// </summary>
        private static readonly object backUIPropertiesObj = new object();

        /// <summary>
        /// This manual reset event is set when the control becomes fully visible.
        /// </summary>
        private readonly ManualResetEvent loadedEvent = new ManualResetEvent(false);

        /// <summary>
        /// Min interval from last time diagnostics shown to show watch dog errors and warnings again.
        /// </summary>
        private readonly TimeSpan watchDogCheckResultsPopupShowMinInterval = new TimeSpan(0, 10, 0);

        /// <summary>
        /// Event occurring when login form requested to be closed.
        /// Login form processes this event by closing the application.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CloseClicked;

        /// <summary>
        /// Indicates if there is connection error.
        /// </summary>
        private bool connectionError;

        /// <summary>
        /// Actual connection exception.
        /// </summary>
        private Exception connectionException;

        /// <summary>
        /// Indicates if we need to slide out navigation panel.
        /// </summary>
        private bool needSlidingIn;

        /// <summary>
        /// Indicates if edition initialized already at least once.
        /// </summary>
        private bool editionInited;

        /// <summary>
        /// Start page tab instance.
        /// </summary>
        private StartPageTab startPageTab;

        /// <summary>
        /// Indicates whether edition should be updated.
        /// </summary>
        private bool needUpdateEdition;

        /// <summary>
        /// The time when red cross or warning sign started blinking.
        /// </summary>
        private DateTime? barConnectionStatusBlinkTimeStarted;

        /// <summary>
        /// The barConnectionStatus initial image index.
        /// </summary>
        private int barConnectionStatusImageIndex;

        /// <summary>
        /// References tp StoreCommonDiagnostics.
        /// </summary>
        private StoreCommonDiagnostics storeCommonDiagnostics;

        /// <summary>
        /// Object for locking during the work with storeCommonDiagnostics.
        /// </summary>
        private readonly object storeCommonDiagnosticsLocker = new object();

        /// <summary>
        /// Current department background image id.
        /// </summary>
        private Guid? backgroundImageId;

        /// <summary>
        /// The main control class constructor.
        /// </summary>
        public MainControl()
        {
            // Registered before anything else so PreFilterMessage sees every message of the
            // application's message loop, including ones from child controls of the slide-out
            // panel.
            Application.AddMessageFilter(this);
            InitializeComponent();
            // In the designer only the generated layout is built; the singletons, subscriptions
            // and start page below need a running application.
            if (VsHelper.IsDesigntime)
                return;
            // The start page is created and its handle forced here, before login, so that
            // ShowStartPage can show a ready control on the first login instead of building it
            // then.
            startPageTab = new StartPageTab();
            startPageTab.CreateControl();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,
                true);
            UpdateStyles();
            barConnectionStatus.Hint = CommonBackOfficeResources.MainControlConnectionStatusConnectedHint;
            // Adds a close button to every tab header of the main tab control.
            tabControlMain.CustomHeaderButtons.Add(new CustomHeaderButton(ButtonPredefines.Close));
            // Registers this tab control as the one TabManager works with; the key handlers and
            // TryCloseAllWithConfirmation below read its tab list through TabManager.INSTANCE.
            TabManager.SetInstance(tabControlMain);
            TabManager.INSTANCE.VisibilityUpdatedEvent += INSTANCE_VisibilityUpdatedEvent;
            // Subscribed on the UpdateManager instance that exists now; Logout subscribes again
            // after it replaces that instance.
            UpdateManager.INSTANCE.ConnectionStatusChanged += OnConnectionStatusChanged;
            btnLogout.ItemClick += btnLogout_ItemClick;
            navPanel.VisibilityChanged += navPanel_VisibilityChanged;
            // Fills version and company captions before any login, since both come from local
            // version and license data.
            UpdateBar();
            // Stores the designer's starting index (0, the Ok image) as the steady index the blink
            // timer returns to and that SetBarConnectionStatusImageIndex compares against.
            barConnectionStatusImageIndex = barConnectionStatus.ImageIndex;
            timerShowWatchDogCheckResults.Tick += timerShowWatchDogCheckResults_Tick;
            timerBarConnectionStatusBlink.Tick += timerBarConnectionStatusBlink_Tick;
            // Registers the template and product child-window managers; the tab handlers below
            // look the product manager up by type, so it must be registered before any tab is
            // shown.
            InitChildWindowsHelper();
        }

        /// <summary>
        /// Gets the navigation panel.
        /// </summary>
        public NavigationPanel NavigationPanel => navigationPanel;

        /// <summary>
        /// Gets or sets if navigation panel is visible.
        /// </summary>
        public bool IsNavigationPanelVisible
        {
            // AutoHide counts as not visible; only a docked, pinned panel makes this true.
            get { return navPanel.Visibility == DockVisibility.Visible; }
            // False maps to AutoHide, never to Hidden, which matches navPanel_VisibilityChanged
            // turning Hidden back into Visible.
            set { navPanel.Visibility = value ? DockVisibility.Visible : DockVisibility.AutoHide; }
        }

        /// <summary>
        /// Sets whether search button checked.
        /// If it is false, search control should be hidden.
        /// </summary>
        public bool IsNavigationPanelSearchButtonChecked
        {
            set
            {
                // Without header buttons there is no search button to check, so the call does
                // nothing.
                if (navPanel.CustomHeaderButtons == null)
                    return;

                // Both handlers are detached while Checked is set, because they call
                // SwitchNavPanelSearchVisibility, which sets this property again; with them
                // attached a programmatic change would re-enter that method.
                navPanel.CustomButtonChecked -= navPanel_CustomButtonChecked;
                navPanel.CustomButtonUnchecked -= navPanel_CustomButtonUnchecked;
                // The first custom header button is the one created in InitializeComponent, taken
                // as the search toggle.
                try
                {
                    // ReSharper disable once PossibleMultipleEnumeration
                    ((DevExpress.XtraEditors.ButtonPanel.BaseButton) navPanel.CustomHeaderButtons.First()).Checked =
                        value;
                }
                finally
                {
                    // Re-attached in finally so a failing cast or empty sequence still leaves the
                    // button wired to the user's clicks.
                    navPanel.CustomButtonChecked += navPanel_CustomButtonChecked;
                    navPanel.CustomButtonUnchecked += navPanel_CustomButtonUnchecked;
                }
            }
        }

        /// <summary>
        /// Shows a login form.
        /// </summary>
        internal void ShowLogin()
        {
            // Clears any department selection from an earlier session before the new login starts.
            MultiDepartments.Instance.SetMultiDepartmentMode(null);
            using (var loginForm = new LoginForm())
            {
                // Cancel on the login dialog ends the application through CloseLogin rather than
                // returning to a logged-out screen.
                if (loginForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.Cancel)
                {
                    CloseLogin(); // Close login form
                    return;
                }

                // The value passed is chosen by whether the company is set up as a chain; a failed
                // check logs out, which brings the login dialog back.
                if (!ConnectionCheckHelper.CheckExistingConnectionOrGetNew(CompanySetup.IsChain ? 9001 : 200))
                {
                    Logout();
                    return;
                }

                // The current user is read once here and used for the password, department and
                // status bar steps below.
                var user = ServerSession.CurrentSession.GetCurrentUser();

                // Next stage of user authentication
                if (loginForm.IsPasswordCompromised)
                {
                    // A compromised password forces a change through a dialog that cannot be
                    // cancelled before the session goes on.
                    GuiUtil.ShowErrorMessage(this, Resources.NeedChangeAdminDefaultPassword,
                        Resources.ChangePasswordCaption);
                    using (var changePasswordForm = new ChangePasswordForm())
                        changePasswordForm.ShowDialogWithoutCancel();

                    // Tell the user that new password can be used in talrodex-office in case of our rms is in chain or we are slave server
                    bool showRmsPasswordIsChangedInfo = false;
                    // In a chain the extra notice is always shown; for a replication slave it is
                    // shown only when the server is registered and its remote login name equals
                    // this user's login name.
                    if (CompanySetup.IsChain)
                    {
                        showRmsPasswordIsChangedInfo = true;
                    }
                    else if (CompanySetup.IsReplicationConfigured)
                    {
                        // CallSync blocks the UI thread until the replication service answers.
                        var response = ServiceClientFactory.ReplicationSlaveServerService.GetRemoteServerSettings().CallSync();
                        showRmsPasswordIsChangedInfo = response.IsRegistered && response.RemoteServerSettings != null &&
                                                       Equals(user.LoginName, response.RemoteServerSettings.LoginName);
                    }

                    if (showRmsPasswordIsChangedInfo)
                        GuiUtil.ShowInfoMessage(this,
                            string.Format(Resources.LoginRMSNewPassword, "Talrodex Office"),
                            Resources.ChangePasswordCaption);
                }

                // Per-user settings are loaded for this login name before the theme is applied, so
                // the theme and later UserConfig reads (start page, search visibility) use this
                // user's values.
                UserConfig.SetInstance(user.LoginName);
                LookAndFeelManager.Instance.ConfiguredTheme.GeneralApply();

                // A replication setup whose current node has no department needs the user to
                // confirm and then connect to the master server; refusing either dialog logs out.
                if (CompanySetup.IsReplicationEnabled && ServerInstance.INSTANCE.CurrentNode.RmsDepartment == null)
                {
                    if (GuiUtil.ShowConfirmationDialog(MainFormInstance.MainForm,
                            string.Format(CommonBackOfficeResources.MainControlRmsInChainModeConfirmationMessage,
                                "Talrodex Office"), Resources.ContinueOperationActionCaption) !=
                        DialogResult.Yes)
                    {
                        Logout();
                        return;
                    }

                    using (var masterServerConnection = new MasterServerConnection())
                    {
                        if (masterServerConnection.ShowDialog(MainFormInstance.MainForm) != DialogResult.Yes)
                        {
                            Logout();
                            return;
                        }
                    }
                }

                // The department check runs only for a single-site setup with strict checking
                // enabled.
                if (CompanySetup.IsRMS && SalarySettings.Settings.StrictDepartmentCheck)
                {
                    // If either department list is null the union is skipped and the check below
                    // is passed. Example: responsibility {A}, assigned {B}, current department C
                    // gives a union of {A, B} without C, so the user gets an error and is logged
                    // out.
                    var departments = user.ResponsibilityDepartments == null || user.AssignedToDepartments == null
                        ? null
                        : user.ResponsibilityDepartments.Union(user.AssignedToDepartments);

                    if (departments != null && !departments.Contains(CompanySetup.INSTANCE.Department))
                    {
                        GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                            Resources.LoginUserIsNotAssignableToDepartment);
                        Logout();
                        return;
                    }
                }

                // In chain mode the user must pick departments; ChangeCurrentChainMode(false)
                // leaves UI setup to the steps below, and refusing the dialog logs out.
                if (VisualConfiguration.INSTANCE.IsChain && !ChangeCurrentChainMode(false))
                {
                    Logout();
                    return;
                }

                // A changed edition is always applied. An unchanged one is applied only on the
                // first login of this control; later logins only reopen the menu, because the menu
                // groups are already in place.
                if (EditionManager.UpdateCurrentEdition())
                {
                    ApplyEdition(EditionManager.CurrentEdition);
                }
                else if (editionInited)
                {
                    NavigationPanel.ShowMenu();
                }
                else
                {
                    ApplyEdition(EditionManager.CurrentEdition);
                    editionInited = true;
                }

                // Builds the fast access page configuration for the logged-in user.
                new FastAccessPageConfigInitializer().Process();

                barUserName.Caption = string.Format(CommonBackOfficeResources.MainControlUserNameMask,
                    user.NameLocal);
                // The end-of-life item stays hidden unless EndOfLifeDialog.ShouldShowBar reports
                // it should be shown.
                barEndOfLife.Caption = string.Format(CommonBackOfficeResources.MainControlEndOfLifeMask,
                    "Talrodex");
                barEndOfLife.Visibility = EndOfLifeDialog.ShouldShowBar().ToBarItemVisibility();

                navigationPanel.SubscribeEntityListeners();

                // The background and caption listener watches corporations in chain mode and
                // departments in single-site mode; Logout removes the same listener type.
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    EntityManager.INSTANCE.AddListener<Corporation>(OnGeneralEntityChanged);
                }
                else if (VisualConfiguration.INSTANCE.IsRMS)
                {
                    EntityManager.INSTANCE.AddListener<DepartmentEntity>(OnGeneralEntityChanged);
                }

                // A missing upgrade state counts as IDLE; any other status starts the update
                // download on a thread-pool thread so login is not blocked.
                if ((EntityManager.INSTANCE.GetSingleton<ServerUpgradeState>()?.Status ?? ServerUpgradeStatus.IDLE) !=
                    ServerUpgradeStatus.IDLE)
                {
                    Task.Run(DownloadUpdateInBackground);
                }

                // Later upgrade state changes are picked up by OnServerUpgradeStateChanged, which
                // repeats the same status check.
                EntityManager.INSTANCE.AddListener<ServerUpgradeState>(OnServerUpgradeStateChanged);
                WatchDogCheckResultsManager.Instance.HasNotShownCheckResultsUpdated +=
                    WatchDogCheckResultsManagerHasNotShownCheckResultsUpdated;
                // Creates a fresh license observer for this session; Logout clears it again.
                InitLicenseExpirationObserver();
                EntityManager.INSTANCE.AddListener<Group>(OnGroupChanged);
                // Group changes only set a flag; the edition is refreshed once the update cycle
                // reports it has finished.
                UpdateManager.INSTANCE.UpdateFinished += OnUpdateFinished;
                // Runs after the edition is applied so the start page opens with the menus already
                // in place.
                ShowStartPage();
                UpdateBar();

                NoticeListener.Instance.UseParent(MainFormInstance.MainForm);
            }
        }

        private void btnLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The captions are reset before Logout, which itself may stop early when closing the
            // open pages is refused.
            barUserName.Caption = CommonBackOfficeResources.MainControlLogoutUserName;
            barEndOfLife.Visibility = BarItemVisibility.Never;
            Logout();
        }

        /// <summary>
        /// Saves the control's config.
        /// </summary>
        internal void SaveConfig()
        {
            // Stores the panel state as the enum name, which dockManager1_Load parses back on the
            // next start.
            Config.NavPanelDockVisibility = navPanel.Visibility.ToString();
            Config.Save();
        }

        /// <summary>
        /// Change current chain mode.
        /// </summary>
        internal bool ChangeCurrentChainMode()
        {
            // The public overload always refreshes the visuals and start page after a successful
            // mode change.
            return ChangeCurrentChainMode(true);
        }

        /// <summary>
        /// Makes navigation panel visible if it was invisible.
        /// Forces filter change on the navigation panel.
        /// </summary>
        public void SwitchNavPanelSearchVisibility()
        {
            // Search is shown when it is currently off or the panel is not pinned, and hidden
            // otherwise. Example: search on and panel pinned gives makeVisible false, so search is
            // hidden; search on but panel auto-hidden gives true, so the panel is pinned and
            // search stays shown.
            bool makeVisible = !UserConfig.Instance.NavPanelSearchVisible || !IsNavigationPanelVisible;
            if (makeVisible)
                IsNavigationPanelVisible = true;
            var searchControl = NavigationPanel.SearchControl;
            // The chained assignment stores the choice in the user config, then sets the header
            // button through the property that does not fire its handlers, then shows or hides the
            // search box.
            searchControl.Visible =
                IsNavigationPanelSearchButtonChecked = UserConfig.Instance.NavPanelSearchVisible = makeVisible;
            // Saved at once so the choice survives the next login of the same user.
            UserConfig.Instance.Save();
            if (makeVisible)
                searchControl.Focus();
        }

        /// <summary>
        /// Creates a handler which handles left mouse button pressing while slide out panel is shown,
        /// but left mouse button is not pressed anymore.
        /// </summary>
        /// <param name="m">Message received from the form.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public bool PreFilterMessage(ref Message m)
        {
            // Standard Win32 message ids for mouse move and left button down.
            const int WM_MOUSEMOVE = 0x0200;
            const int WM_LBUTTONDOWN = 0x0201;

            // Messages can still arrive while the control is being torn down, so the panel and
            // disposal state are checked first.
            if (navPanel != null && !IsDisposed)
            {
                // Only an auto-hidden panel slides; a pinned panel is left alone.
                if (navPanel.Visibility == DockVisibility.AutoHide)
                {
                    // A left click inside the slid-out panel marks it to be slid back later
                    // instead of at once, so a click that starts inside is not cut off.
                    if ((m.Msg == WM_LBUTTONDOWN) && navPanel.ControlContainer.Visible)
                        if (navPanel.ClientRectangle.Contains(navPanel.PointToClient(Control.MousePosition)))
                            needSlidingIn = true;

                    // Once the pointer is outside the panel and the left button is up, the panel
                    // slides back and the mark is cleared.
                    if ((m.Msg == WM_MOUSEMOVE) && needSlidingIn)
                        if (!navPanel.ClientRectangle.Contains(navPanel.PointToClient(Control.MousePosition)) &&
                            (MouseButtons != MouseButtons.Left))
                        {
                            navPanel.HideSliding();
                            needSlidingIn = false;
                        }
                }
            }
            // Always false, so every message still reaches its target control; the filter only
            // watches.
            return false;
        }

        /// <summary>
        /// Handles the control's group focus event.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        private void NavPanel_GotFocus(object sender, EventArgs e)
        {
            // Focus that lands on the dock panel is moved to the tab control, which keeps keyboard
            // handling such as Ctrl+Tab with the tabs.
            tabControlMain.Focus();
        }

        /// <summary>
        /// Handles the nav panel visibility changing.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        private void navPanel_VisibilityChanged(object sender,
            VisibilityChangedEventArgs e)
        {
            // The panel has no close button, but a Hidden state is still turned back into Visible,
            // so the panel only ever switches between Visible and AutoHide.
            if (e.Visibility == DockVisibility.Hidden)
                navPanel.Visibility = DockVisibility.Visible;
            // Only the in-memory config is updated here; SaveConfig writes it to storage.
            Config.NavPanelDockVisibility = navPanel.Visibility.ToString();
        }

        /// <summary>
        /// Handles the control's KeyDown event.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event data.</param>
        private void tabControlMain_KeyDown(object sender, KeyEventArgs e)
        {
            // On 'Ctrl + Tab' we should cycle through the pages, not switch focus to the other control
            if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.Control && TabManager.INSTANCE.AllTabIds.Count > 0)
            {
                // True moves forward through the tab pages; Handled stops the Tab key from moving
                // focus.
                TabManager.INSTANCE.SelectTabPage(true);
                e.Handled = true;
            }
        }

        private void tabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Product child windows are minimized whenever another page is selected, so they do
            // not cover the new page.
            ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>().MinimizeAll();
        }

        private void tabControlMain_GotFocus(object sender, EventArgs e)
        {
            // Same minimizing when the tab control gets focus.
            ChildWindowsHelper.Instance.GetManager<ChildWindowsProductManager>().MinimizeAll();
        }

        private void MainControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt is masked out, so only Shift and Control decide the direction; Tab alone or
            // Shift+Tab falls through unhandled and keeps normal focus movement.
            if (e.KeyCode == Keys.Tab && TabManager.INSTANCE.AllTabIds.Count > 0)
                switch (e.Modifiers & (Keys.Shift | Keys.Control))
                {
                    case Keys.Control:
                        // Ctrl+Tab goes to the next page.
                        TabManager.INSTANCE.SelectTabPage(true);
                        e.Handled = true;
                        break;
                    case Keys.Shift | Keys.Control:
                        // Ctrl+Shift+Tab goes to the previous page.
                        TabManager.INSTANCE.SelectTabPage(false);
                        e.Handled = true;
                        break;
                }
        }

        private void barSendMessageToDevelopers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the error report form with an empty message for the user to fill in.
            GuiUtil.ShowErrorForm("", this, false);
        }

        private void barEndOfLife_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var form = new EndOfLifeDialog())
            {
                // Modal, owned by this control; disposed when closed.
                form.ShowDialog(this);
            }
        }

        private void INSTANCE_VisibilityUpdatedEvent()
        {
            // The event is reset first so WaitOne below waits for the Load of this round rather
            // than an earlier one.
            loadedEvent.Reset();
            dockManager1.ForceInitialize();

            // DO NOT replace this with simple sleep().
            loadedEvent.WaitOne(500);
            // We have to process all currently pending UI events to avoid UI glitches.
            Application.DoEvents();
        }

        private void dockManager1_Load(object sender, EventArgs e)
        {
            // An empty setting means first run: the panel is pinned only on screens wider than
            // 1024 pixels and otherwise stays auto-hidden as set in the designer. Enum.Parse
            // throws on a stored name that is not a DockVisibility member.
            if (Config.NavPanelDockVisibility != "")
                navPanel.Visibility =
                    (DockVisibility) Enum.Parse(typeof(DockVisibility), Config.NavPanelDockVisibility);
            else if (Screen.PrimaryScreen.Bounds.Width > 1024)
                navPanel.Visibility = DockVisibility.Visible;
            // Releases INSTANCE_VisibilityUpdatedEvent if it is waiting.
            loadedEvent.Set();
        }

        private void dockManager1_StartDocking(object sender, DockPanelCancelEventArgs e)
        {
            // Every drag-to-dock attempt is cancelled, so the user cannot move the navigation
            // panel.
            e.Cancel = true;
        }

        private void dockManager1_ActivePanelChanged(object sender, ActivePanelChangedEventArgs e)
        {
            // Clearing the active panel keeps any dock panel from staying active; focus handling
            // is left to the tab control.
            dockManager1.ActivePanel = null;
        }

        private void OnGroupChanged(PersistedEntity entity, EntityEventType eventType)
        {
            // Only a flag is set, so many group changes before the next update finish lead to a
            // single edition refresh.
            needUpdateEdition = true;
        }

        private void OnUpdateFinished()
        {
            // The flag is cleared before the refresh, so a group change arriving during
            // UpdateCurrentEdition sets it again for the next cycle.
            if (needUpdateEdition)
            {
                needUpdateEdition = false;
                EditionManager.UpdateCurrentEdition();
            }
        }

        private void OnServerUpgradeStateChanged(ServerUpgradeState entity, EntityEventType eventtype)
        {
            // Only updates to an existing upgrade state count; an IDLE status means nothing needs
            // to be downloaded.
            if (eventtype != EntityEventType.UPDATE) return;
            if (entity.Status == ServerUpgradeStatus.IDLE) return;
            // Runs on a thread-pool thread so the entity event is not held up by the download.
            Task.Run(DownloadUpdateInBackground);
        }

        private void DownloadUpdateInBackground()
        {
            Updater updater = UpdateProgressForm.Updater;
            // The update context is built from the configured server URL and deployment settings,
            // and the download is handed to the updater of the progress form.
            var context = new DeploymentUpdateContext(new Uri(Config.ServerURL), Config.DeploymentUpdate);
            BackgroundUpdateHelper.DownloadUpdateInBackground(updater, context);
        }

        private void OnGeneralEntityChanged(PersistedEntity entity, EntityEventType eventType)
        {
            var updateBackground = false;
            // The watched entity is the current department in single-site mode and the corporation
            // otherwise.
            Guid targetId = VisualConfiguration.INSTANCE.IsRMS
                ? Brarovo.Common.CompanySetup.INSTANCE.Department.Id
                : Brarovo.Common.CompanySetup.Corporation.Id;
            // Changes to other entities only refresh the caption. For the watched one the
            // background is reloaded only when its image id differs from the one last loaded, e.g.
            // a rename with the same image keeps the current picture.
            if (entity.Id == targetId)
            {
                Guid? newBackgroundImageId = VisualConfiguration.INSTANCE.IsRMS
                    ? CompanySetup.INSTANCE.Department.Background?.ImageId
                    : CompanySetup.Corporation.BackgroundImage?.ImageId;
                updateBackground = backgroundImageId != newBackgroundImageId;
            }

            // The window caption is always refreshed, because names shown in it may have changed.
            SetBackUIProperties(updateBackground);
        }

        private void barConnectionStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnConnectionStatusBarItemClick();
        }

        private void OnConnectionStatusBarItemClick()
        {
            StoreCommonDiagnosticsResult diagnosticsResult;
            try
            {
                // True asks for the diagnostics form to be shown; any exception is logged and
                // reported, and the status hint is then not shown.
                diagnosticsResult = ProcessDiagnostics(true);
            }
            catch (Exception ex)
            {
                LogFactory.Instance.GetLogger<MainControl>().Error(Resources.SystemDiagnosticsError, ex);
                GuiUtil.ShowErrorMessage(this, Resources.SystemDiagnosticsError);
                return;
            }

            // With no hint there is nothing to tell the user after diagnostics.
            if (string.IsNullOrEmpty(barConnectionStatus.Hint)) return;

            // A null result means diagnostics were skipped because of a connection error, so the
            // hint is shown as an error. When the diagnostics form was already shown, no extra
            // message is needed.
            if (diagnosticsResult == null)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, barConnectionStatus.Hint);
            }
            else if (!diagnosticsResult.DiagnosticsFormHasBeenShown)
            {
                GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, barConnectionStatus.Hint);
            }
        }

        private void timerShowWatchDogCheckResults_Tick(object sender, EventArgs e)
        {
            // Stopped first so the deferred popup fires once, however long the dialog stays open.
            timerShowWatchDogCheckResults.Stop();
            ShowWatchDogCheckResultsPopup();
        }

        private void timerBarConnectionStatusBlink_Tick(object sender, EventArgs e)
        {
            // The start time is taken on the first tick, so the 3 seconds count from about 250 ms
            // after the blink was requested.
            if (barConnectionStatusBlinkTimeStarted == null)
                barConnectionStatusBlinkTimeStarted = DateTime.Now;

            // Elapsed time since the first tick; once it reaches the duration the steady image
            // comes back and the timer stops.
            var secondsPassed = DateTime.Now - barConnectionStatusBlinkTimeStarted;
            var blinkingDuration = new TimeSpan(0, 0, 3); // Blink 3 seconds
            // Example: with ticks every 250 ms the image alternates between the stored index and
            // the transparent image about twelve times before this branch ends the blink on the
            // stored index.
            if (secondsPassed >= blinkingDuration)
            {
                timerBarConnectionStatusBlink.Stop();
                barConnectionStatus.ImageIndex = barConnectionStatusImageIndex;
            }
            else
            {
                // Each tick flips between the transparent image and the stored steady index, so
                // the icon seems to flash.
                if (barConnectionStatus.ImageIndex == (int)ImageIndexes.Transparent)
                    barConnectionStatus.ImageIndex = barConnectionStatusImageIndex;
                else
                    barConnectionStatus.ImageIndex = (int)ImageIndexes.Transparent;
            }
        }

        private void WatchDogCheckResultsManagerHasNotShownCheckResultsUpdated(object sender, EventArgs e)
        {
            // Time since the watchdog results were last shown, used to space out popups.
            TimeSpan timeFromLastShown = DateTime.Now - WatchDogCheckResultsManager.Instance.LastTimeWatchDogCheckResultsShown;
            // Popups are only scheduled when some results have not yet been shown; the status icon
            // is refreshed in any case.
            if (WatchDogCheckResultsManager.Instance.HasNotShownCheckResults)
            {
                // Show diagnostics dialog no not often then watchDogCheckResultsPopupShowMinInterval
                if (timeFromLastShown >= watchDogCheckResultsPopupShowMinInterval)
                {
                    // Enough time has passed since the last popup, so the results are shown at
                    // once.
                    ShowWatchDogCheckResultsPopup();
                }
                else
                {
                    // Otherwise the popup is deferred for the rest of the 10-minute minimum.
                    // Example: last shown 4 minutes ago gives an interval of 6 minutes, 360000 ms,
                    // and the timer's tick shows it then.
                    timerShowWatchDogCheckResults.Interval =
                        Convert.ToInt32((watchDogCheckResultsPopupShowMinInterval - timeFromLastShown).TotalMilliseconds);
                    timerShowWatchDogCheckResults.Start();
                }
            }

            // Uses the cached connection error and exception, so only the watchdog part of the
            // icon and hint can change here.
            UpdateConnectionStatus();
        }

        private void LicenseExpirationObserver_LicenseExpired(object sender, LicenseExpirationObserver.LicenseExpiredEventArgs args)
        {
            // The observer may raise the event off the UI thread, so all UI work is queued onto
            // it.
            GuiHelper.InvokeLater(() =>
            {
                string messageToUser;
                // The message differs by whether expiry was found at logon or during work; both
                // are given the reserve period in minutes.
                if (!args.DetectedOnLogon)
                    messageToUser = string.Format(CommonBackOfficeResources.LicenseExpiresInFewMinutesDetectedDuringWork,
                        LicenseExpirationObserver.ExpirationReservePeriod.TotalMinutes);
                else
                    messageToUser = string.Format(CommonBackOfficeResources.LicenseExpiresInFewMniutesDetectedOnLogon,
                        LicenseExpirationObserver.ExpirationReservePeriod.TotalMinutes);
                GuiUtil.ShowMessageBox(this, messageToUser, Resources.WarningMessageCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // All tabs and windows are closed so that work with soon-to-expire licensing
                // stops.
                CloseAllController.Instance.CloseAll(false, false);
                navigationPanel.ShowMenu();
                // After reopening the menu, a single visible group is expanded so its items show
                // without another click.
                var searched = navigationPanel.BarControl.Groups.Where(g => g.Visible).ToArray();
                if (searched.Length == 1)
                    searched[0].Expanded = true;
                return;
            });
        }

        private void navPanel_CustomButtonChecked(object sender, ButtonEventArgs e)
        {
            // Checking and unchecking the header button both toggle the search, as the new state
            // is worked out from the user config and panel state.
            SwitchNavPanelSearchVisibility();
        }

        private void navPanel_CustomButtonUnchecked(object sender, ButtonEventArgs e)
        {
            SwitchNavPanelSearchVisibility();
        }

        private void InitChildWindowsHelper()
        {
            // Both managers are added to the shared helper's list; the tab handlers fetch the
            // product manager by type.
            ChildWindowsHelper.Instance.Managers.AddRange(new List<IChildWindowsManager>
            {
                new Brarovo.UI.PrintTemplates.Core.ChildWindowsTemplateManager(),
                new ChildWindowsProductManager()
            });
        }

        /// <summary>
        /// Does all the necessary things to logout the user.
        /// </summary>
        private void Logout()
        {
            // Panel state is saved before anything is closed, so it is kept even if logout goes
            // on.
            SaveConfig();
            // If closing open tabs and windows is refused or fails, logout stops and the session
            // stays as it is.
            if (!CloseAllController.Instance.CloseAll(false, true))
            {
                return;
            }
            UserConfig.ClearInstance();
            // Server update listening stops and the watchdog handler is detached before the
            // session is dropped, so no events arrive for a closed session.
            UpdateManager.INSTANCE.StopListen();
            WatchDogCheckResultsManager.Instance.HasNotShownCheckResultsUpdated -=
                WatchDogCheckResultsManagerHasNotShownCheckResultsUpdated;
            // Clears the flag that asks for watchdog results alongside service calls, along with
            // the REST session data and the server session.
            RemoteMethodCaller.RequestWatchDogCheckResultsAsServiceCallSideEffect = false;
            RestApiClient.CurrentSessionAuthData = null;
            ServerSession.Disconnect();
            // The cached error is cleared so the next session's diagnostics are not skipped
            // because of the old state.
            connectionError = false;
            EntityManager.ResetInstance();
            // ResetInstance makes a new UpdateManager, so the connection handler subscribed in the
            // constructor has to be added to the new one.
            UpdateManager.ResetInstance();
            UpdateManager.INSTANCE.ConnectionStatusChanged += OnConnectionStatusChanged;

            if (VisualConfiguration.INSTANCE.IsChain)
            {
                EntityManager.INSTANCE.RemoveListener<Corporation>(OnGeneralEntityChanged);
            }
            else if (VisualConfiguration.INSTANCE.IsRMS)
            {
                EntityManager.INSTANCE.RemoveListener<DepartmentEntity>(OnGeneralEntityChanged);
            }

            EntityManager.INSTANCE.RemoveListener<ServerUpgradeState>(OnServerUpgradeStateChanged);
            EntityManager.INSTANCE.RemoveListener<Group>(OnGroupChanged);
            UpdateManager.INSTANCE.UpdateFinished -= OnUpdateFinished;
            LicenseExpirationObserver.Instance = null;
            // The menu is shown again before the login dialog opens.
            navigationPanel.ShowMenu();
            // ShowLogin is called from inside Logout, so a new session starts within this call and
            // a failed check there calls Logout again.
            ShowLogin();
        }

        /// <summary>
        /// Applies edition.
        /// </summary>
        /// <param name="edition">Edition to apply.</param>
        private void ApplyEdition(IEdition edition)
        {
            // Menu groups come from the edition; visuals that depend on chain or single-site mode
            // are set afterwards.
            NavigationPanel.SetupMenuGroups(edition.GetMenuGroups());
            PerformModeSpecificVisualInitialization();
        }

        /// <summary>
        /// Updates version and company button on the bar.
        /// </summary>
        private void UpdateBar()
        {
            // The internal version string is shown, while SetWindowCaption uses the official
            // version.
            barVersion.Caption = VersionInfo.INTERNAL_VERSION;
            string company = LicenseServiceInstance.Instance.GetLicense().CompanyName;
            // Without a company name in the license the company item is hidden; otherwise it shows
            // a fixed label, a space and the name.
            if (string.IsNullOrEmpty(company))
            {
                barStaticItemCompany.Visibility = BarItemVisibility.Never;
            }
            else
            {
                barStaticItemCompany.Visibility = BarItemVisibility.Always;
                barStaticItemCompany.Caption = Brarovo.Common.Properties.Resources.LicenseServiceInstanceCompany + " " +
                                               company;
            }
        }

        private void OnConnectionStatusChanged(bool error, Exception exc)
        {
            // Connection events may come from a background thread, so the update is marshalled to
            // the UI thread when needed.
            this.InvokeIfNeeded(() =>
            {
                UpdateConnectionStatus(error, exc);
                // For an expired license the icon does not show a connection error; the watchdog
                // results are fetched on a background task instead, so the manager's update event
                // drives the icon and popups.
                if (IsLicenseExpired(error, exc))
                {
                    Task.Factory.StartNew(() =>
                    {
                        var watchDogResults = ServiceClientFactory.SystemService.GetWatchdogCheckResults().CallSync();
                        WatchDogCheckResultsManager.Instance.OnCheckResultsReceived(watchDogResults);
                    });
                }
            });
        }

        private bool IsLicenseExpired(bool error, Exception exc)
        {
            // Only a service connection exception whose result is LICENSE_EXPIRED counts; other
            // errors, other exception types or no error give false.
            return error && exc is BrarovoServiceConnectionException &&
                   ((BrarovoServiceConnectionException)exc).Result == ConnectionResult.LICENSE_EXPIRED;
        }

        private void UpdateConnectionStatus()
        {
            // Replays the cached state, used after diagnostics or watchdog updates where no new
            // connection event arrived.
            UpdateConnectionStatus(connectionError, connectionException);
        }

        private void UpdateConnectionStatus(bool error, Exception exc)
        {
            // The exception is kept even when the error flag is cleared below, so later calls see
            // the same exception.
            connectionException = exc;
            // An expired license is not shown as a connection error, which lets the watchdog
            // warnings show on the icon instead.
            if (IsLicenseExpired(error, exc))
            {
                error = false;
            }

            connectionError = error;

            int newStatusImageIndex;
            string newStatusHint;
            // Priority: a connection error wins, then watchdog results, then Ok. The error hint
            // uses the exception's own message when it is a service connection exception, with the
            // disconnected text as default.
            if (error)
            {
                newStatusImageIndex = (int)ImageIndexes.ConnectionError;
                newStatusHint = exc is BrarovoServiceConnectionException
                    ? GuiExceptionHandler.GetConnectionExceptionMessage((BrarovoServiceConnectionException)exc,
                        CommonBackOfficeResources.MainControlConnectionStatusDisconnectedHint)
                    : CommonBackOfficeResources.MainControlConnectionStatusDisconnectedHint;
            }
            else if (WatchDogCheckResultsManager.Instance.ActualCheckResults.Count > 0)
            {
                newStatusHint = CommonBackOfficeResources.MainControlConnectionStatusConnectedHint;

                if (WatchDogCheckResultsManager.Instance.HasNotShownCheckResults)
                {
                    newStatusImageIndex = (int)ImageIndexes.WarningSignWithNewMessages;
                    newStatusHint += CommonBackOfficeResources.MainControlConnectionStatusUnreadWatchDogErrors;
                }
                else
                {
                    newStatusImageIndex = (int)ImageIndexes.WarningSign;
                }
                newStatusHint += CommonBackOfficeResources.MainControlConnectionStatusClickToSeeDiagnostics;
            }
            else
            {
                newStatusImageIndex = (int)ImageIndexes.Ok;
                newStatusHint = CommonBackOfficeResources.MainControlConnectionStatusConnectedHint;
            }

            // Nothing is touched unless the image or the hint changed, so repeated equal calls do
            // not restart the blink.
            if ((barConnectionStatusImageIndex != newStatusImageIndex) || (barConnectionStatus.Hint != newStatusHint))
            {
                SetBarConnectionStatusImageIndex(newStatusImageIndex);
                barConnectionStatus.Hint = newStatusHint;
                barConnectionStatus.Refresh();
            }
        }

        /// <summary>
        /// Shows the start page.
        /// </summary>
        private void ShowStartPage()
        {
            // The first call shows the start page created in the constructor; the field is then
            // nulled, so later calls build a new page or, when the page is turned off, have
            // nothing to close.
            if (UserConfig.Instance.ShowStartPageAfterLogin)
                TabManager.INSTANCE.AddOrSelectPage(startPageTab ?? new StartPageTab());
            else
                startPageTab?.Close();

            startPageTab = null;
        }

        /// <summary>
        /// Delegates browser closing requrest to the parent window.
        /// </summary>
        private void CloseLogin()
        {
            // CloseClicked must be subscribed before the login dialog can be cancelled; without a
            // subscriber this throws.
            if (CloseClicked == null)
                // Looks like developer's error. CloseClicked have to be set by parent control.
                // Why do we still fail?... Logout is the answer..
                // And in Logout's ShowLogin, obviously.
                throw new NullReferenceException("CloseClicked in login form is null");
            // The navigation panel is disposed before the owner is told to close.
            navigationPanel.Dispose();
            CloseClicked(this, EventArgs.Empty);
            return;
        }

        /// <summary>
        /// Setup back UI properties.
        /// </summary>
        private void SetBackUIProperties(bool updateBackground)
        {
            // The lock is static, so caption and background updates from any instance run one at a
            // time, even when entity events arrive on other threads.
            lock (backUIPropertiesObj)
            {
                SetWindowCaption();
                if (updateBackground)
                    SetBackgroundImage();
            }
        }

        /// <summary>
        /// Sets the support image to the background of the BackFormControl non-tabbed part.
        /// </summary>
        private void SetBackgroundImage()
        {
            // The local id starts as null, so a mode that is neither chain nor single-site loads
            // the server image for a null id.
            Guid? backgroundImageId = null;
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                var corp = CompanySetup.Corporation;
                // With no corporation or department yet loaded the method returns early and keeps
                // the current background and stored id.
                if (corp == null)
                    return;
                else
                    backgroundImageId = corp.BackgroundImage?.ImageId;
            }
            else if (VisualConfiguration.INSTANCE.IsRMS)
            {
                var department = CompanySetup.INSTANCE.Department;
                if (department == null)
                    return;
                else
                    backgroundImageId = department.Background?.ImageId;
            }

            panelContainer.ContentImageAlignement = ContentAlignment.MiddleCenter;
            // The image is centred in the non-tabbed area; its id is stored so
            // OnGeneralEntityChanged can skip reloading an unchanged image.
            panelContainer.ContentImage = ImageServiceHelper.LoadImageFromServer(backgroundImageId);
            this.backgroundImageId = backgroundImageId;
        }

        /// <summary>
        /// Sets the main window's caption to the server name.
        /// </summary>
        private static void SetWindowCaption()
        {
            // The method re-dispatches itself to the UI thread when called from elsewhere, and
            // returns at once on the calling thread.
            if (MainFormInstance.MainForm.InvokeRequired)
            {
                GuiHelper.InvokeLater(SetWindowCaption);
                return;
            }

            // Example: company caption "C" and product "P 2" give "C - P 2"; with no company
            // caption the title is just "P 2".
            var companyString = CompanySetup.CaptionForMainControl.Trim();
            var productName = EditionManager.CurrentEdition.GetProductName().Trim() + " " +
                              VersionInfo.OFFICIAL_VERSION.Trim();
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                // In chain mode the selected department names are joined by commas, or a fixed
                // all-departments text is used when no filter is set. Example: departments A and B
                // make the company part "C (A, B) ", giving the title "C (A, B)  - P 2".
                var chainDepartmentCaption = MultiDepartments.Instance.HasDepartmentFilter
                    ? MultiDepartments.Instance.ChainDepartments.Select(department => department.NameLocal)
                        .Join(", ")
                        .Trim()
                    : DepartmentEntity.ALL_DEPARTMENT_ENTITIES;
                if (chainDepartmentCaption.Length > 0)
                {
                    chainDepartmentCaption = string.Format(" ({0}) ", chainDepartmentCaption);
                    companyString += chainDepartmentCaption;
                }
            }

            MainFormInstance.MainForm.Text = companyString.Length > 0
                ? companyString + " - " + productName
                : productName;
        }

        /// <summary>
        /// Update DateTime Settings
        /// </summary>
        private void UpdateDateTimeSettings(Corporation corporation)
        {
            // Nothing is changed when the corporation's first day of week already matches the UI
            // culture.
            if (corporation.DateFormatSettings.FirstDayOfWeek.ToDayOfWeek() ==
                Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek)
                return;

            // Copies of the current cultures are changed, since the current ones may be read-only.
            var cultureInfo = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentUICulture.Clone();
            var newCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();

            // The same first day of week is written into both the UI and the formatting culture.
            cultureInfo.DateTimeFormat.FirstDayOfWeek = newCulture.DateTimeFormat.FirstDayOfWeek
                = corporation.DateFormatSettings.FirstDayOfWeek.ToDayOfWeek();

            // Setting the defaults as well as the current thread's culture means threads started
            // later use the new first day too.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture
                = newCulture;

            // The localizer gets the same UI culture, so localized texts and date formats stay in
            // step.
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture
                = Localizer.Culture
                = cultureInfo;
        }

        /// <summary>
        /// Performs mode-specific initialization of the visual elements.
        /// </summary>
        private void PerformModeSpecificVisualInitialization()
        {
            // True forces the background reload, as needed after a login or a mode change.
            SetBackUIProperties(true);
            // Uses the corporation's date settings in every mode, not just chain mode.
            UpdateDateTimeSettings(CompanySetup.Corporation);
            NavigationPanel.ShowMenu();
        }

        /// <summary>
        /// Returns true if chain mode changed successfully.
        /// </summary>
        /// <param name="updateUI">True if UI will be updated after mode change.</param>
        /// <returns>True if chain mode changed successfully.</returns>
        private bool ChangeCurrentChainMode(bool updateUI)
        {
            // Tabs and windows must be closed first, with the user's consent; a refusal leaves the
            // mode unchanged and returns false.
            if (TryCloseAllWithConfirmation())
            {
                using (var chooseModeDlg = new ChooseDepartmentModeDialog())
                {
                    // Cancelling the department dialog returns false, which makes ShowLogin log
                    // out.
                    if (chooseModeDlg.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    // The chosen departments become the active filter, and the corporation data is
                    // refreshed if required for them.
                    MultiDepartments.Instance.SetMultiDepartmentMode(chooseModeDlg.DepartmentList);

                    CompanySetup.UpdateCorporatiotionIfNeeded();
                }
                // The login path passes false because ShowLogin applies the edition and shows the
                // start page itself afterwards.
                if (updateUI)
                {
                    PerformModeSpecificVisualInitialization();
                    ShowStartPage();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Tries to close all tabs first and then tries to close all windows.
        /// Both are only performed after user's confirmation.
        /// </summary>
        /// <returns>True if all tabs and windows are closed, false in other case.</returns>
        private bool TryCloseAllWithConfirmation()
        {
            // With no open tabs this is true without any prompt; otherwise the user must confirm
            // closing all tabs and windows.
            return !TabManager.INSTANCE.AllTabIds.Any() || CloseAllController.Instance.TryCloseAllWithConfirmation(
                       this,
                       CommonBackOfficeResources.MainControlConfirmClosingAllTabsAndWindows,
                       Resources.ContinueOperationActionCaption);
        }

        public StoreCommonDiagnosticsResult ProcessDiagnostics(bool showDiagnosticsForm = false)
        {
            // Stays null when a connection error is cached, which callers read as diagnostics not
            // having run.
            StoreCommonDiagnosticsResult diagnosticsResult = null;
            try
            {
                if (!connectionError)
                {
                    // The diagnostics object is created and later cleared under its own lock.
                    lock (storeCommonDiagnosticsLocker)
                    {
                        storeCommonDiagnostics = new StoreCommonDiagnostics();
                    }

                    // The watchdog handler is detached while diagnostics run so results arriving
                    // meanwhile do not open a second popup; finally re-attaches it.
                    WatchDogCheckResultsManager.Instance.HasNotShownCheckResultsUpdated -=
                        WatchDogCheckResultsManagerHasNotShownCheckResultsUpdated;
                    try
                    {
                        // Passes whether this runs on the UI thread; a pending deferred popup is
                        // cancelled because diagnostics cover it.
                        ServerBackTimeDiagnostics.WriteTimeDiagnosticsToLogs(!InvokeRequired);
                        timerShowWatchDogCheckResults.Stop();
                        // The first argument is the inverse of the side-effect flag; the second
                        // decides whether the diagnostics form is shown.
                        diagnosticsResult =
                            storeCommonDiagnostics.ProcessDiagnosticsSync(
                                new bool?(!RemoteMethodCaller.RequestWatchDogCheckResultsAsServiceCallSideEffect), showDiagnosticsForm);
                        // Showing the form counts as showing the watchdog results, which restarts
                        // the 10-minute popup spacing.
                        if (diagnosticsResult.DiagnosticsFormHasBeenShown)
                        {
                            WatchDogCheckResultsManager.Instance.LastTimeWatchDogCheckResultsShown = DateTime.Now;
                        }
                    }
                    finally
                    {
                        WatchDogCheckResultsManager.Instance.HasNotShownCheckResultsUpdated +=
                            WatchDogCheckResultsManagerHasNotShownCheckResultsUpdated;
                    }

                    if (diagnosticsResult.Success && diagnosticsResult.WatchDogCheckResults != null)
                    {
                        // With the side-effect flag set, only the shown set is updated; otherwise
                        // the results become both the actual and the shown set.
                        if (RemoteMethodCaller.RequestWatchDogCheckResultsAsServiceCallSideEffect)
                        {
                            WatchDogCheckResultsManager.Instance.UpdateShownCheckResults(diagnosticsResult
                                .WatchDogCheckResults);
                        }
                        else
                        {
                            WatchDogCheckResultsManager.Instance.UpdateActualAndShownCheckResults(diagnosticsResult
                                .WatchDogCheckResults);
                        }
                    }

                    // After the form, the flag follows the user's choice: ignoring watchdog errors
                    // and warnings turns it off.
                    if (diagnosticsResult.DiagnosticsFormHasBeenShown)
                        RemoteMethodCaller.RequestWatchDogCheckResultsAsServiceCallSideEffect =
                            !diagnosticsResult.IgnoreWatchDogErrorsAndWarnings;
                }
            }
            finally
            {
                // The field is cleared and the icon refreshed even when diagnostics throw or were
                // skipped.
                lock (storeCommonDiagnosticsLocker)
                {
                    storeCommonDiagnostics = null;
                }

                // Marshalled to the UI thread because diagnostics may be called from another
                // thread.
                this.InvokeIfNeeded(UpdateConnectionStatus);
            }

            return diagnosticsResult;
        }

        private void InitLicenseExpirationObserver()
        {
            // The observer reads the watchdog manager; it is published as the shared instance
            // before the first check, so a licence found expired at logon already has its handler
            // in place.
            var observer = new LicenseExpirationObserver(WatchDogCheckResultsManager.Instance);
            observer.LicenseExpired += LicenseExpirationObserver_LicenseExpired;
            LicenseExpirationObserver.Instance = observer;
            // True marks this first check as done at logon, which selects the logon wording of the
            // expiry message.
            observer.ProcessCheckResults(true);
        }

        private void ShowWatchDogCheckResultsPopup()
        {
            // Nothing is shown when there are no current results.
            ICollection<CheckResult> checkResults = WatchDogCheckResultsManager.Instance.ActualCheckResults;
            if (checkResults.Count > 0)
            {
                // Detached during the modal dialog so further result updates do not re-enter this
                // method while it is open.
                WatchDogCheckResultsManager.Instance.HasNotShownCheckResultsUpdated -=
                    WatchDogCheckResultsManagerHasNotShownCheckResultsUpdated;
                using (var form = new StoreCommonDiagnosticsForm(
                    false, false, false, false, false, false, 0, 0, checkResults, null, null, !RemoteMethodCaller.RequestWatchDogCheckResultsAsServiceCallSideEffect))
                {
                    // After the dialog the time is recorded for popup spacing and the side-effect
                    // flag follows the ignore checkbox.
                    form.ShowDialog(MainFormInstance.MainForm);
                    WatchDogCheckResultsManager.Instance.LastTimeWatchDogCheckResultsShown = DateTime.Now;
                    RemoteMethodCaller.RequestWatchDogCheckResultsAsServiceCallSideEffect = !form.IgnoreWatchDogErrorsAndWarningsChecked;
                }

                WatchDogCheckResultsManager.Instance.HasNotShownCheckResultsUpdated +=
                    WatchDogCheckResultsManagerHasNotShownCheckResultsUpdated;
                // Runs after the handler is re-attached, marking these results as shown.
                WatchDogCheckResultsManager.Instance.UpdateShownCheckResults(checkResults);
            }
        }

        /// <summary>
        /// Sets the bar connection status image index.
        /// </summary>
        /// <param name="index">The traget image index.</param>
        private void SetBarConnectionStatusImageIndex(int index)
        {
            // Same index means no change and no blink.
            if (barConnectionStatusImageIndex != index)
            {
                // Every change blinks except going from warning-with-new-messages to plain
                // warning, which only means the messages were read.
                if (!(barConnectionStatusImageIndex == (int)ImageIndexes.WarningSignWithNewMessages && index == (int)ImageIndexes.WarningSign))
                {
                    BlinkConnectionStatus();
                }
                // The steady index is stored before the next tick, so the blink alternates with
                // the new image.
                barConnectionStatus.ImageIndex = barConnectionStatusImageIndex = index;
            }
        }

        /// <summary>
        /// Sets the timer to blink the connection status icon.
        /// </summary>
        private void BlinkConnectionStatus()
        {
            // Clearing the start time makes the next tick start a new 3-second window, even if a
            // blink is already running.
            barConnectionStatusBlinkTimeStarted = null;
            timerBarConnectionStatusBlink.Interval = 250;
            timerBarConnectionStatusBlink.Start();
        }

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
