/*
 * Shows the configured servers whose edition matches the running edition (or is unknown), lets the
 * user add, edit, remove and pick one, and copies the pick into Config as the active connection. A
 * BackgroundWorker drains a queue of ServerInfo records, refreshing each through
 * ServerInfoHelper.UpdateServerInfo and posting a grid refresh plus the ServerChanged event back
 * to the UI thread. The queue, guarded by recordsUpdateSync, and a ManualResetEvent form the
 * hand-off between UI handlers and the worker. StartLister must be called to select the current
 * server, hook focus changes and start the worker; StopListern cancels it. Colours, tooltips and
 * the status column all come from GetServerStateInfoBy, and a timer re-queues servers that are
 * still starting or waiting for a license.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Editions;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{    
    /// <summary>
    /// Raised with no arguments after the current server is set, and after a background refresh
    /// reports a change.
    /// </summary>
    public delegate void ServerChanged();

    
    public partial class ChooseServerControl : DevExpress.XtraEditors.XtraUserControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof (ChooseServerControl));

        private readonly BackgroundWorker bWorker = new BackgroundWorker();
        /// <summary>
        /// Records waiting for a background refresh; seeded in the constructor with every listed
        /// server so each gets one refresh once the worker starts.
        /// </summary>
        private readonly Queue<ServerInfo> recordsToUpdate;
        private readonly object recordsUpdateSync = new object();
        /// <summary>
        /// Volatile, so a read of SelectedServer from any thread sees the latest value written.
        /// </summary>
        private volatile ServerInfo selectedServer;
        /// <summary>
        /// Signalled while the queue has work or a stop was requested; the worker blocks on it
        /// otherwise.
        /// </summary>
        private readonly ManualResetEvent updateWaitHandle;

        public ChooseServerControl()
        {
            InitializeComponent();

            // In the designer the constructor stops here, so Config is never read and the queue
            // and wait handle stay null.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            this.gridServersList.UpdateSettings();

            lock (Config.Instance.SyncRoot)
            {
                string currentEdition = EditionManager.CurrentEdition.GetID();
                // The grid gets its own List holding the same ServerInfo instances as
                // Config.ServersList, so adds and removes must touch both lists, as the button
                // handlers do.
                var filteredServerInfo = Config.ServersList.Where(si => si.HasCompatibleOrUnknownEdition(currentEdition)).ToList();
                gridServersList.DataSource = filteredServerInfo;
                recordsToUpdate = new Queue<ServerInfo>(filteredServerInfo);
            }

            // Starts signalled when there is anything to refresh, so the worker begins at once;
            // with an empty list it waits for the first enqueue.
            updateWaitHandle = new ManualResetEvent(recordsToUpdate.Count > 0);

            bWorker.WorkerSupportsCancellation = true;
            bWorker.DoWork += bWorker_DoWork;
        }

        /// <summary>
        /// Setter is private; the value changes only through SetCurrentServer.
        /// </summary>
        public ServerInfo SelectedServer
        {
            get { return selectedServer; }
            private set
            {
                selectedServer = value;
            }
        }

        public event ServerChanged ServerChanged;

        /// <summary>
        /// The timer is stopped before the components container, which owns it, is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            timerServerInfoUpdate.Stop();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void bWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while(true)
            {
                // Blocks until AddServerInfoToUpdateQueue or StopListern sets the event.
                updateWaitHandle.WaitOne();
                // Checked right after waking, so a stop request wins over records still queued.
                if(bWorker.CancellationPending)
                {
                    break;
                }

                ServerInfo record = null;
                lock(recordsUpdateSync)
                {
                    if(recordsToUpdate.Count > 0)
                    {
                        record = recordsToUpdate.Dequeue();
                    }
                    else
                    {
                        // The cancel check and the Reset run under the same lock that StopListern
                        // holds while cancelling and setting the event, so a Reset here can never
                        // wipe out the stop signal and leave the worker waiting forever.
                        if(!bWorker.CancellationPending)
                        {
                            updateWaitHandle.Reset();
                        }
                    }
                }

                if(record != null)
                {
                    // The refresh runs outside the lock, so UI handlers can keep enqueuing while a
                    // slow server is polled; the grid is refreshed only when this call returns
                    // true.
                    if(ServerInfoHelper.UpdateServerInfo(record))
                    {
                        try
                        {
                            // Grid and event handlers are touched only on the UI thread;
                            // BeginInvoke throws, and the error is logged, when for example the
                            // control's handle no longer exists.
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                gridViewServers.RefreshData();
                                ServerChanged?.Invoke();
                            }));
                        }
                        catch (Exception ex)
                        {                            
                            if (LOG.IsErrorEnabled)
                                LOG.Error(ex);
                        }
                    }
                }
            }

            // Lets RunWorkerCompleted see that the loop ended because of a cancel request.
            e.Cancel = bWorker.CancellationPending;
        }

        /// <summary>
        /// Unhooks the focus handler, then, under the queue lock, requests cancellation and sets
        /// the event so a waiting worker wakes, sees the request and exits.
        /// </summary>
        public void StopListern()
        {
            gridViewServers.FocusedDataRecordChanged -= gridViewServers_FocusedDataRecordChanged;
            lock(recordsUpdateSync)
            {
                bWorker.CancelAsync();
                updateWaitHandle.Set();
            }
        }

        /// <summary>
        /// Selection runs first, before the focus handler is attached, so the initial pick does not
        /// enqueue or raise events twice; then the worker is started.
        /// </summary>
        public void StartLister()
        {
            InitControlData();
            InitBackgroundInfoUpdate();
        }

        private void InitControlData()
        {
            UpdateData();
            gridViewServers.FocusedDataRecordChanged += gridViewServers_FocusedDataRecordChanged;
            // Setting Checked raises CheckedChanged when the value changes, which writes
            // Config.SaveServer.
            checkEditSaveServer.Checked = SelectedServer != null && SelectedServer.HasMatchedAddress(Config.SavedServerAddr, Config.SavedServerPort);
        }

        private void InitBackgroundInfoUpdate()
        {
            // RunWorkerAsync throws if the worker is already running, so a repeated start is
            // skipped here.
            if(!bWorker.IsBusy)
            {
                bWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Picks the grid row whose address and port match Config.ServerAddr and Config.ServerPort,
        /// else the first row. For example, if Config points at a server filtered out for its
        /// edition, the first listed server is chosen and SetCurrentServer then rewrites Config to
        /// it. With an empty list nothing is selected.
        /// </summary>
        private void UpdateData()
        {
            ServerInfo currentServer;
            lock(Config.Instance.SyncRoot)
            {
                var dataSource = (ICollection<ServerInfo>) gridViewServers.DataSource;
                currentServer = dataSource.FirstOrDefault(serverInfo => serverInfo.HasMatchedAddress(Config.ServerAddr, Config.ServerPort));

                if (currentServer == null)
                {
                    currentServer = dataSource.FirstOrDefault();
                    LOG.DebugFormat("No servers match {0}:{1}, using first available: {2}", Config.ServerAddr, Config.ServerPort, currentServer);
                }
            }

            if(currentServer!=null)
                EnsureSelected(currentServer);
        }

        private delegate void SetServerDelegate(ServerInfo si);

        /// <summary>
        /// Re-posts itself to the UI thread when called from elsewhere, then focuses the record's
        /// row.
        /// </summary>
        private void EnsureSelected(ServerInfo currentServer)
        {
            if(InvokeRequired)
            {
                var d = new SetServerDelegate(EnsureSelected);
                BeginInvoke(d, new object[] {currentServer});
                return;
            }

            var dataSource = (ICollection<ServerInfo>) gridViewServers.DataSource;
            gridViewServers.FocusedRowHandle = gridViewServers.GetRowHandle(dataSource.IndexOf(currentServer));
            
            // Moving focus may already have run the focus handler, which set the server; this
            // check keeps Config from being rewritten and ServerChanged from firing a second time.
            if(SelectedServer != currentServer)
            {
                SetCurrentServer(currentServer);
            }
        }

        private void buttonAddServerConnection_Click(object sender, EventArgs e)
        {
            // The dialog opens pre-filled with the active connection from Config.
            using(var form = new ChangeServerForm(Config.ServerAddr, Config.ServerPort, Config.ServerSubUrl, Config.ServerProtocol))
            {
                if(form.ShowDialog(this) == DialogResult.OK)
                {
                    var serverInfo = new ServerInfo(CommonBackOfficeResources.ChooseServerControlUnknown,
                        form.Addr, form.SubUrl, form.Port, form.Protocol);
                    //Сначала запрашиваем сервер на предмет его вариации, потому что от неё будет пляситься доступность его в grid-ах, 
                    AddServerInfoToUpdateQueue(serverInfo);

                    // Both lists are checked with Contains, so re-entering a server already
                    // present adds no duplicate to the saved list or the grid.
                    lock (Config.Instance.SyncRoot)
                    {
                        if (!Config.ServersList.Contains(serverInfo))
                        {
                            Config.ServersList.Add(serverInfo);
                            Config.Save();
                        }
                        ICollection<ServerInfo> dataSource = (ICollection<ServerInfo>) gridViewServers.DataSource;
                        if(!dataSource.Contains(serverInfo))
                            dataSource.Add(serverInfo);
                        gridViewServers.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the focused server from Config (saved at once) and from the grid list, then
        /// selects whichever row the grid focuses next. If the list becomes empty, SelectedServer
        /// and Config keep the removed server.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if(!gridViewServers.IsValidRowHandle(gridViewServers.FocusedRowHandle))
            {
                return;
            }

            ServerInfo selected = (ServerInfo) gridViewServers.GetFocusedRow();
            
            lock(Config.Instance.SyncRoot)
            {
                Config.ServersList.Remove(selected);
                Config.Save();
                ((ICollection<ServerInfo>)gridViewServers.DataSource).Remove(selected);
                gridViewServers.RefreshData();
            }
            selected = (ServerInfo) gridViewServers.GetFocusedRow();
            if(selected!=null)
                EnsureSelected(selected);
        }

        private void checkEditSaveServer_CheckedChanged(object sender, EventArgs e)
        {
            Config.SaveServer = checkEditSaveServer.Checked;
        }

        /// <summary>
        /// Colours a row's text by its derived state; invalid row handles and rows that are not
        /// ServerInfo keep the default look.
        /// </summary>
        private void gridViewServers_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if(!gridViewServers.IsValidRowHandle(e.RowHandle))
            {
                return;
            }

            var serverInfo = gridViewServers.GetRow<ServerInfo>(e.RowHandle);
            if(serverInfo == null)
            {
                return;
            }

            var stateInfo = GetServerStateInfoBy(serverInfo);
            switch (stateInfo)
            {
                case ServerStateInfo.Disabled:
                    e.Appearance.ForeColor = Color.Gray;
                    break;
                case ServerStateInfo.DifferentEdition:
                    e.Appearance.ForeColor = Color.Orange;
                    break;
                case ServerStateInfo.DifferentVersion:
                    e.Appearance.ForeColor = Color.Purple;
                    break;
                case ServerStateInfo.SuccessfullyStarted:
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case ServerStateInfo.OnStarting:
                    e.Appearance.ForeColor = Color.DarkRed;
                    break;
                case ServerStateInfo.WaitingForLicense:
                    e.Appearance.ForeColor = Color.Blue;
                    break;
                case ServerStateInfo.Error:
                    e.Appearance.ForeColor = Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Shows a tooltip for the state of the row under the mouse; GetRow yields null off the
        /// rows, which hides the hint.
        /// </summary>
        private void gridServersList_MouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo = gridViewServers.CalcHitInfo(e.Location);
            if(hitInfo == null)
            {
                toolTipController.HideHint();
                return;
            }

            var row = gridViewServers.GetRow<ServerInfo>(hitInfo.RowHandle);
            if (row == null)
            {
                toolTipController.HideHint();
                return;
            }

            var stateInfo = GetServerStateInfoBy(row);
            switch (stateInfo)
            {
                case ServerStateInfo.Disabled:
                    toolTipController.ShowHint(CommonBackOfficeResources.ServerDisabled);
                    break;
                case ServerStateInfo.DifferentEdition:
                    toolTipController.ShowHint(CommonBackOfficeResources.ServerDifferentEdition);
                    break;
                case ServerStateInfo.DifferentVersion:
                    toolTipController.ShowHint(CommonBackOfficeResources.ServerDifferentVersion);
                    break;
                case ServerStateInfo.SuccessfullyStarted:
                    toolTipController.ShowHint(CommonBackOfficeResources.ServerSuccessfullyStarted);
                    break;
                case ServerStateInfo.OnStarting:
                    toolTipController.ShowHint(CommonBackOfficeResources.LoginFormServerRunning);
                    break;
                case ServerStateInfo.WaitingForLicense:
                    toolTipController.ShowHint(CommonBackOfficeResources.SetLicenseFormWaitingOfLicense);
                    break;
                case ServerStateInfo.Error:
                    toolTipController.ShowHint(CommonBackOfficeResources.ChangeServerFormError);
                    break;
                default:
                    toolTipController.HideHint();
                    break;
            }
        }

        /// <summary>
        /// Listed in the order GetServerStateInfoBy tests for them.
        /// </summary>
        private enum ServerStateInfo
        {
            Disabled,
            DifferentEdition,
            DifferentVersion,
            SuccessfullyStarted,
            OnStarting,
            WaitingForLicense,
            Error
        }

        /// <summary>
        /// Supplies the text of the unbound status column only. The switch covers all seven states
        /// that GetServerStateInfoBy can return, so the default branch is not reached.
        /// </summary>
        private void gridViewServers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(!ReferenceEquals(e.Column, this.gridColumnStatus))
            {
                return;
            }

            var row = e.Row as ServerInfo;
            if(row == null)
            {
                return;
            }

            var stateInfo = GetServerStateInfoBy(row);
            switch(stateInfo)
            {
                case ServerStateInfo.Disabled:
                    e.Value = CommonBackOfficeResources.ServerStateDisabled;
                    break;
                case ServerStateInfo.DifferentEdition:
                    e.Value = CommonBackOfficeResources.ServerStateDifferentEdition;
                    break;
                case ServerStateInfo.DifferentVersion:
                    e.Value = CommonBackOfficeResources.ServerStateDifferentVersion;
                    break;
                case ServerStateInfo.SuccessfullyStarted:
                    e.Value = CommonBackOfficeResources.ServerStateSuccessfullyStarted;
                    break;
                case ServerStateInfo.OnStarting:
                    e.Value = CommonBackOfficeResources.ServerStateStarting;
                    break;
                case ServerStateInfo.WaitingForLicense:
                    e.Value = CommonBackOfficeResources.ServerStateWaitingForLicense;
                    break;
                case ServerStateInfo.Error:
                    e.Value = CommonBackOfficeResources.ServerStateError;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Runs every 60 seconds and re-queues only servers whose state is STARTING or
        /// WAITING_LICENSE, so they are polled until they settle; other servers are refreshed only
        /// when added, edited or focused. The queue drops records already waiting.
        /// </summary>
        private void timerServerInfoUpdate_Tick(object sender, EventArgs e)
        {
            ((ICollection<ServerInfo>)gridViewServers.DataSource)
                .Where(si => si.ServerState == ServerState.STARTING._Value || si.ServerState == ServerState.WAITING_LICENSE._Value)
                .ForEach(AddServerInfoToUpdateQueue);

        }

        /// <summary>
        /// A double-click opens the editor for the focused row; clicks off any row are ignored.
        /// </summary>
        private void gridViewServers_DoubleClick(object sender, EventArgs e)
        {
            if(!gridViewServers.IsValidRowHandle(gridViewServers.FocusedRowHandle))
            {
                return;
            }

            var selected = (ServerInfo) gridViewServers.GetFocusedRow();
            if(selected != null)
            {
                EditServerInfo(selected);
            }
        }

        /// <summary>
        /// Tests run in a fixed order and the first match wins: not present gives Disabled, an
        /// incompatible known edition gives DifferentEdition, a version string different from
        /// VersionInfo.ShortDescription gives DifferentVersion, then the ServerState value decides.
        /// Example: a present server with a compatible edition, the same version and state STARTING
        /// yields OnStarting. Any state value other than the three tested yields Error.
        /// </summary>
        private static ServerStateInfo GetServerStateInfoBy(ServerInfo info)
        {
            ServerStateInfo stateInfo;
            if(!info.IsPresent)
            {
                stateInfo = ServerStateInfo.Disabled;
            }
            else
            {
                if (!info.HasCompatibleOrUnknownEdition(EditionManager.CurrentEdition.GetID()))
                {
                    stateInfo = ServerStateInfo.DifferentEdition;
                }
                else if(info.Version != VersionInfo.ShortDescription)
                {
                    stateInfo = ServerStateInfo.DifferentVersion;
                }
                else if(Equals(info.ServerState, ServerState.STARTED_SUCCESSFULLY._Value))
                {
                    stateInfo = ServerStateInfo.SuccessfullyStarted;
                }
                else if(Equals(info.ServerState, ServerState.STARTING._Value))
                {
                    stateInfo = ServerStateInfo.OnStarting;
                }
                else if(Equals(info.ServerState, ServerState.WAITING_LICENSE._Value))
                {
                    stateInfo = ServerStateInfo.WaitingForLicense;
                }
                else
                {
                    stateInfo = ServerStateInfo.Error;
                }
            }
            return stateInfo;
        }

        /// <summary>
        /// Opens the dialog on tab index 1 with the record's values. On OK it edits the same
        /// ServerInfo instance that Config.ServersList holds, updates Config when it is the
        /// selected server, and queues it for a refresh outside the config lock.
        /// </summary>
        private void EditServerInfo(ServerInfo info)
        {
            using(var changeServerForm = new ChangeServerForm(info.ServerAddr, info.Port, info.ServerSubUrl, info.Protocol))
            {
                changeServerForm.SelectTab(1);
                if(changeServerForm.ShowDialog(this) == DialogResult.OK)
                {
                    lock(Config.Instance.SyncRoot)
                    {
                        info.Protocol = changeServerForm.Protocol;
                        info.ServerAddr = changeServerForm.Addr;
                        info.ServerSubUrl = changeServerForm.SubUrl;
                        info.Port = changeServerForm.Port;
                        gridViewServers.RefreshData();
                        if(info == SelectedServer)
                        {
                            SetCurrentServer(info);
                        }
                    }
                    AddServerInfoToUpdateQueue(info);
                }
            }
        }

        /// <summary>
        /// Each focus change queues the newly focused server for a refresh and makes it the active
        /// connection.
        /// </summary>
        private void gridViewServers_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            var selectedRecord = (ServerInfo) gridViewServers.GetFocusedRow();
            if (selectedRecord == null)
                return;

            AddServerInfoToUpdateQueue(selectedRecord);
            SetCurrentServer(selectedRecord);
        }

        /// <summary>
        /// Enqueue and Set happen together under the lock that the worker uses for its Reset, so a
        /// record can never be left in the queue with the event cleared; a record already queued is
        /// not added again.
        /// </summary>
        private void AddServerInfoToUpdateQueue(ServerInfo serverInfo)
        {
            lock(recordsUpdateSync)
            {
                if(!recordsToUpdate.Contains(serverInfo))
                {
                    recordsToUpdate.Enqueue(serverInfo);
                    updateWaitHandle.Set();
                }
            }
        }

        /// <summary>
        /// Copies protocol, address, port and sub-URL into Config so they become the active
        /// connection, then notifies listeners.
        /// </summary>
        private void SetCurrentServer(ServerInfo currentServer)
        {
            SelectedServer = currentServer;
            Config.ServerProtocol = SelectedServer.Protocol;
            Config.ServerAddr = SelectedServer.ServerAddr;
            Config.ServerPort = SelectedServer.Port;
            Config.ServerSubUrl = SelectedServer.ServerSubUrl;
            ServerChanged?.Invoke();
        }
    }
}
