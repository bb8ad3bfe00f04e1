/*
 * Shows the replication status of each chosen department in a grid, limited to a date period, with
 * a bottom dock panel that lists the replication log of the focused department. LoadData takes a
 * lock and moves to the UI thread, then rebuilds the shared records list from SynchroEntity
 * objects and the ReplicationStateSettings singleton. Each SynchroEntity event starts a thread
 * that calls LoadData, and the log is fetched in a background task when the panel is visible or
 * expanding, or when a reload is flagged. Callers must call AddSynchroEntityListener to subscribe,
 * and PrepareToClose to unsubscribe and save the dock panel state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
// using Brarovo.Framework.Environment; -- names no namespace of the client (declaring one would hide System.Environment in Brarovo.Framework)
using Brarovo.Framework.Fiscal;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Util = Brarovo.Framework.Common.Util;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Экран мониторинга состояния репликации
    /// </summary>
    public partial class SynchroMonitor : XtraUserControl
    {
        /// <summary>
        /// Serialises reloads: the entity listener starts a new thread for each event and the
        /// refresh button calls from the UI thread, so callers wait here before DoLoadData runs.
        /// </summary>
        readonly object lockObj = new object();

        /// <summary> Цвета текста в колонке "Состояние" </summary>
        private readonly Dictionary<SynchroEntityStatus, Color> statusForeColor =
            new Dictionary<SynchroEntityStatus, Color>
            {
                {SynchroEntityStatus.SUCCESS, Color.Green},
                {SynchroEntityStatus.FAILED, Color.Red},
                {SynchroEntityStatus.NODATA, Color.Gray}
            };

        /// <summary>
        /// The grid is bound to this one instance in the constructor; DoLoadData clears and refills
        /// it instead of replacing it, so the binding stays valid and RefreshData shows the new
        /// rows.
        /// </summary>
        private readonly List<SynchroMonitorRecord> records = new List<SynchroMonitorRecord>();

        /// <summary>
        /// Starts true so the first load also fetches the log; the listener sets it when the
        /// focused record's entity reaches SUCCESS or FAILED, and DoLoadData clears it after
        /// calling UpdateLog.
        /// </summary>
        private bool needsRefreshLog = true;

        private bool scheduleEnabled = true;

        private bool ScheduleEnabled
        {
            get => scheduleEnabled;
            // Restyles the schedule button only when the value really changes, so repeated loads
            // with the same setting do no UI work.
            set
            {
                if (scheduleEnabled != value)
                {
                    scheduleEnabled = value;
                    if (value)
                        ScheduleEnabledControl();
                    else
                        ScheduleDisabledControl();
                }
            }
        }

        /// <summary>
        /// Defaults the period to the last month up to now, limits the chooser to departments with
        /// all chain departments checked, and binds the grid, search toolbar and Excel export to
        /// the same data view.
        /// </summary>
        public SynchroMonitor()
        {
            InitializeComponent();
            periodControl.DateTo = DateTime.Now;
            periodControl.DateFrom = DateTime.Now.AddMonths(-1);

            brarovoCorporativeObjectsChooser.AvailableTypes = new List<Type>
            {
                typeof (Department)
            };
            brarovoCorporativeObjectsChooser.CheckItems(MultiDepartments.Instance.ChainDepartments.ToList());
            brarovoCorporativeObjectsChooser.SetOneDepartmentReadOnlyMode(false);

            gridSynchroMonitor.InitDataView();
            brarovoSearchToolbar.BrarovoDataView = gridSynchroMonitor;

            gridSynchroMonitor.DataSource = records;

            excelExportControl.DataSource = gridSynchroMonitor;
            excelExportControl.Header = string.Empty;
        }

        /// <summary>
        /// The method group names the private (SynchroEntity, EntityEventType) overload, not this
        /// method; PrepareToClose removes that same handler.
        /// </summary>
        public void AddSynchroEntityListener()
        {
            EntityManager.INSTANCE.AddListener<SynchroEntity>(AddSynchroEntityListener);
        }

        /// <summary>
        /// Stores the dock panel visibility as its enum name and its height; dockManager_Load
        /// parses them back on the next opening.
        /// </summary>
        public void PrepareToClose()
        {
            EntityManager.INSTANCE.RemoveListener<SynchroEntity>(AddSynchroEntityListener);
            Config.SyncReportDockPanelVisibility = dockPanelSyncReport.Visibility.ToString();
            Config.SyncReportDockPanelHeight = dockPanelSyncReport.Height;
            Config.Save();
        }
        /// <summary>
        /// Runs for every SynchroEntity event; only an event whose Id matches the focused record
        /// and whose status is final flags the log for reload, but every event reloads the grid.
        /// </summary>
        private void AddSynchroEntityListener(SynchroEntity se, EntityEventType et)
        {
            var row = gridViewSynchroMonitor.GetFocusedRow<SynchroMonitorRecord>();

            if (row != null && se.Id == row.Id)
            {
                if (se.Status == SynchroEntityStatus.SUCCESS || se.Status == SynchroEntityStatus.FAILED)
                {
                    needsRefreshLog = true;
                }
            }

            new Thread(() => LoadData()).Start();
        }

        /// <summary>
        /// Returns true whenever DoLoadData finishes; exceptions from loading reach the caller.
        /// </summary>
        public bool LoadData()
        {
            lock (lockObj)
            {
                return DoLoadData();
            }
        }


        private bool DoLoadData()
        {
            // Off the UI thread, runs itself synchronously on the UI thread through Invoke, still
            // inside the caller's lock, and returns that result.
            if (InvokeRequired)
                return (bool) Invoke(new Func<bool>(DoLoadData));
            // Batches the clear and refill so the view does not redraw per row; the finally block
            // ends the update even when loading throws.
            gridViewSynchroMonitor.BeginDataUpdate();
            try
            {
                brarovoCorporativeObjectsChooser.UpdateItems();
                // Refreshes the chooser first, then keeps only checked entities of type
                // DepartmentEntity.
                var departments = brarovoCorporativeObjectsChooser.CheckedItems.Select(item => item.Entity)
                    .OfType<DepartmentEntity>().ToList();

                var interval = periodControl.DateInterval;
                // Widens the period to whole days: 5 Mar 14:30 to 10 Mar 09:00 becomes From 5 Mar
                // 00:00 and To 11 Mar 00:00, so times anywhere on 10 Mar lie before To.
                interval.From = interval.From.GetValueOrFakeDefault().Date;
                interval.To = interval.To.GetValueOrFakeDefault().AddDays(1).Date;

                //Список отделений, которые надо синхронизировать
                var replicationSettings =
                    EntityManager.INSTANCE.GetSingleton<ReplicationStateSettings>();
                // With no settings singleton, schedules count as disabled and no department has a
                // pending request.
                ScheduleEnabled = replicationSettings?.AllowSchedules ?? false;
                var departmentsSyncRequested = replicationSettings?.DepartmentsToReplicateNow;

                records.Clear();
                // A record is kept if either its last send or its last receive date lies in the
                // interval and its department is checked.
                foreach (SynchroEntity record in EntityManager.INSTANCE.GetAllNotDeleted<SynchroEntity>()
                    .Where(record => interval.InInterval(record.LastSendDate) || interval.InInterval(record.LastReceiveDate))
                    .Where(record => departments.Contains(record.Department)))
                {
                    // For a department with a pending request, the request's Comment is appended
                    // to the resource format text, and the request's User and Date fill its
                    // placeholders.
                    var syncRequested = departmentsSyncRequested?.Keys.Contains(record.Department.Id) ?? false;
                    var comment = string.Empty;
                    if (syncRequested)
                    {
                        comment = string.Format(Resources.SynchronizationRequestedByUserOnDate
                                                + Environment.NewLine +
                                                departmentsSyncRequested[record.Department.Id].Comment,
                            departmentsSyncRequested[record.Department.Id].User,
                            departmentsSyncRequested[record.Department.Id].Date);
                    }
                    records.Add(new SynchroMonitorRecord(record, !syncRequested, comment));
                }

                gridViewSynchroMonitor.RefreshData();

                if (needsRefreshLog)
                {
                    UpdateLog();
                    needsRefreshLog = false;
                }
            }
            finally
            {
                gridViewSynchroMonitor.EndDataUpdate();
            }
            return true;
        }

        private void ShowReplicationResult(string result)
        {
            using (var dialog = new SynchroMonitorErrorDialog(result))
                dialog.ShowDialog(this);
        }

        /// <summary>
        /// Reads the focused row on the UI thread and builds the service call first; the task
        /// checks cancellation before and after the call, then assigns the log, newest first, and
        /// the panel title through InvokeAction.
        /// </summary>
        private void UpdateLog()
        {
            SynchroMonitorRecord row = gridViewSynchroMonitor.GetFocusedRow<SynchroMonitorRecord>();
            if (row == null)
                return;

            var call = ServiceClientFactory.ReplicationMasterServerService.GetReplicationLog(row.Department);

            this.StartBackgroundTask(ctx =>
            {
                CancellationToken cancellationToken = ctx.GetCancelToken();
                cancellationToken.ThrowIfCancellationRequested();

                AsyncResult<List<ReplicationEvent>> asyncResult = call.BackgroundCall(ctx, false);
                // With no result, the previous log and title stay as they were.
                if (asyncResult == null || !asyncResult.HasValue)
                    return;

                cancellationToken.ThrowIfCancellationRequested();
                ctx.DisableUiCancellation();

                List<ReplicationEvent> result = asyncResult.Value;

                this.InvokeAction(() =>
                {
                    dockPanelSyncReport.Text = string.Format(Resources.SynchroLogTitleWithDepartmentName,
                        row.Department.Name);
                    gridReplicationLog.DataSource = result
                        .OrderByDescending(e => e.Date)
                        .Select(replicationEvent => new ReplicationRecord(replicationEvent));
                });
            });
        }

        /// <summary>
        /// Sends the departments of all selected rows (the view allows multi-select) with the flag
        /// in one call; an empty selection sends an empty list.
        /// </summary>
        private void UpdateRmsInstanceToForceReplication(bool isForcedReplication)
        {
            var records = gridViewSynchroMonitor.GetSelectedRecords<SynchroMonitorRecord>()
                .Select(record => record.Department);
            var call = ServiceClientFactory.ReplicationMasterServerService.UpdateRMSInstanceToForceReplication(
                records.ToList(), isForcedReplication);
            new AsyncCallHelper().Call(call);
        }
        #region Handlers
        private void gridViewSynchroMonitor_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column != columnStatus)
                return;

            var record = gridViewSynchroMonitor.GetRow<SynchroMonitorRecord>(e.RowHandle);
            if (record == null)
                return;

            // For a status missing from the map, color stays default(Color), which is Color.Empty.
            statusForeColor.TryGetValue(record.Status, out var color);
            e.Appearance.ForeColor = color;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Stops view painting and turns on auto row height so multi-line cells are exported whole,
        /// and puts the period text in the header; AfterExport undoes both and must follow.
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            gridViewSynchroMonitor.BeginUpdate();

            gridViewSynchroMonitor.OptionsView.RowAutoHeight = true;
            excelExportControl.HeaderDetails = new string[] { periodControl.ToString() };
        }

        private void excelExportControl_AfterExport()
        {
            gridViewSynchroMonitor.OptionsView.RowAutoHeight = false;
            gridViewSynchroMonitor.EndUpdate();
        }


        #region ForceReplication

        /// <summary>
        /// The designer wires activeButton1 to this handler to turn forced replication off for the
        /// selection.
        /// </summary>
        private void forceDisableReplButton_Click(object sender, EventArgs e)
        {
            UpdateRmsInstanceToForceReplication(false);
        }

        private void forceEnableReplButton_Click(object sender, EventArgs e)
        {
            UpdateRmsInstanceToForceReplication(true);
        }

        #endregion

        /// <summary>
        /// Fetches the log only while the panel is visible; expanding the panel fetches it as well.
        /// </summary>
        private void gridViewSynchroMonitor_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            if (dockPanelSyncReport.Visible)
                UpdateLog();
        }


        #region ReplicationDockPanel

        /// <summary>
        /// Enum.Parse throws if the stored text is not a DockVisibility name; an empty value or
        /// missing height keeps the designer values.
        /// </summary>
        private void dockManager_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Config.SyncReportDockPanelVisibility))
            {
                dockPanelSyncReport.Visibility =
                    (DockVisibility) Enum.Parse(typeof(DockVisibility), Config.SyncReportDockPanelVisibility);
            }
            if (Config.SyncReportDockPanelHeight.HasValue)
            {
                dockPanelSyncReport.Height = Config.SyncReportDockPanelHeight.Value;
            }
        }

        /// <summary>
        /// Only failed entries open the dialog, showing the entry's date above its error details.
        /// </summary>
        private void gridReplicationLog_RowDoubleClicked(object sender, int rowIndex)
        {
            var row = gridView.GetRow<ReplicationRecord>(rowIndex);
            if (row == null || row.Success)
                return;

            ShowReplicationResult(row.Date.ToString() + Environment.NewLine + row.ErrorDetails);
        }

        private void dockPanelSyncReport_Expanding(object sender, DockPanelCancelEventArgs e)
        {
            UpdateLog();
        }
        #endregion
        /// <summary>
        /// Shows the current time, not the record's date, above the message; a null row or blank
        /// message does nothing.
        /// </summary>
        private void gridSynchroMonitor_RowDoubleClicked(object sender, int rowIndex)
        {
            SynchroMonitorRecord row = gridViewSynchroMonitor.GetRow<SynchroMonitorRecord>(rowIndex);

            if (!string.IsNullOrWhiteSpace(row?.ErrorMessage))
            {
                ShowReplicationResult(DateTime.Now + Environment.NewLine + row.ErrorMessage);
            }
        }

        /// <summary>
        /// Gives tooltips only over Status cells; the record Id is the tooltip's object key, so
        /// moving to another row shows that row's text.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo hitInfo = gridViewSynchroMonitor.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.Column == columnStatus)
            {
                var record = hitInfo.RowInfo?.RowKey as SynchroMonitorRecord;
                if (record != null)
                    e.Info = new ToolTipControlInfo(record.Id, record.StateToolTip);
            }
        }

        /// <summary>
        /// The button stays disabled while the call runs; on success the state is read back from
        /// the settings singleton rather than taken from the requested value, and on failure it is
        /// left as it was.
        /// </summary>
        private async void btnScheduleState_Click(object sender, EventArgs e)
        {
            var scheduleButton = sender as SimpleButton;
            scheduleButton.Enabled = false;

            if (await CallUpdateAllowReplicationSchedules(!ScheduleEnabled))
                ScheduleEnabled = EntityManager.INSTANCE.GetSingleton<ReplicationStateSettings>().AllowSchedules;

            scheduleButton.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Runs the synchronous call on the thread pool so the UI thread is not blocked; any
        /// exception is logged as a warning and reported as false.
        /// </summary>
        private async Task<bool> CallUpdateAllowReplicationSchedules(bool newState)
        {
            var call = ServiceClientFactory.ReplicationMasterServerService.UpdateAllowReplicationSchedules(newState);
            try
            {
                await Task.Run(() => call.CallSync());
            }
            catch (Exception ex)
            {
                LogFactory.Instance.GetLogger(typeof(SynchroMonitor)).Warn(ex);
                return false;
            }

            return true;
        }
       
        /// <summary>
        /// Both restyle methods go through btnScheduleState.Invoke; this one restores the default
        /// skin with a transparent mask, and the off style uses the error colour mask and hand
        /// icon.
        /// </summary>
        private void ScheduleEnabledControl()
        {
            btnScheduleState.Invoke(new Action(() =>
            {
                btnScheduleState.LookAndFeel.UseDefaultLookAndFeel = true;
                btnScheduleState.LookAndFeel.SkinMaskColor = Color.Transparent;
                btnScheduleState.LookAndFeel.SkinMaskColor2 = Color.Transparent;
                btnScheduleState.Text = Resources.BtnScheduleIsOn;
                btnScheduleState.ToolTipIconType = ToolTipIconType.WindowsLogo;
                btnScheduleState.ToolTip = Resources.AllSchedulesIsOnToolTip;
            }));
        }

        private void ScheduleDisabledControl()
        {
            btnScheduleState.Invoke(new Action(() =>
            {
                btnScheduleState.LookAndFeel.UseDefaultLookAndFeel = false;
                btnScheduleState.LookAndFeel.SkinMaskColor = ColorHelper.ErrorBackColor;
                btnScheduleState.LookAndFeel.SkinMaskColor2 = ColorHelper.ErrorBackColor;
                btnScheduleState.Text = Resources.BtnScheduleIsOff;
                btnScheduleState.ToolTipIconType = ToolTipIconType.Hand;
                btnScheduleState.ToolTip = Resources.AllSchedulesIsOffToolTip;
            }));
        }
    }
}
