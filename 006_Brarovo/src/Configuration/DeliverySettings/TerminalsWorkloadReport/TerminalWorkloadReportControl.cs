/*
 * Shows, for the delivery terminal focused in the left grid, two bar charts: cooks per cooking
 * place plus couriers, and kitchen workload in minutes per cook; a second tab edits the cook list.
 * LoadData must run first: it stores the controller and model, binds the model's lists, sets the
 * completion editors, draws the charts and starts a one-minute timer. Every chart refresh goes
 * through UpdateCharts, reached from the timer, the Update button, a terminal focus change and a
 * switch back to the workload tab; the inUpdate flag makes a call that arrives during a refresh
 * return at once. Save is enabled by any change to the cook list and disabled after a successful
 * save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using Brarovo.Common.UI;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using System.Drawing;
using DevExpress.Charts.Native;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport
{
    internal sealed partial class TerminalWorkloadReportControl : XtraUserControl
    {
        /// <summary>
        /// Set only by LoadData; every handler below reads it and the model, so they assume
        /// LoadData has run.
        /// </summary>
        private TerminalsWorkloadReportController controller;
        private TerminalsWorkloadModel model;
        /// <summary>
        /// A Windows Forms timer, so its ticks run UpdateCharts on the UI thread; it runs only
        /// while the workload tab is shown and auto update is checked.
        /// </summary>
        private readonly Timer updateTimer = new Timer();
        /// <summary>
        /// Both series are the single series the designer puts in each chart, read after
        /// InitializeComponent.
        /// </summary>
        private readonly Series usersSeries;
        private readonly Series kitchenWorkloadSeries;
        /// <summary>
        /// Guard for UpdateCharts, set and cleared only through InUpdate.
        /// </summary>
        private bool inUpdate;

        public TerminalWorkloadReportControl()
        {
            InitializeComponent();
            usersSeries = chartControlUsers.Series[0];
            kitchenWorkloadSeries = chartControlKitchensWorkload.Series[0];

            // One minute, that is 60000 ms between refreshes.
            updateTimer.Interval = (int)TimeSpan.FromMinutes(1).TotalMilliseconds;
            updateTimer.Tick += UpdateTimerOnTick;

            // The Contains check keeps Remove from running when the page is not in the tab
            // control.
            if (!Permission.CAN_ACCESS_ADMINISTRATION.IsAllowedForCurrentUser
                && mainTabControl.TabPages.Contains(tabPageCooksWorkPlace))
            {
                mainTabControl.TabPages.Remove(tabPageCooksWorkPlace);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The timer is not in components, so its handler is detached and the timer is
                // stopped and disposed here to stop ticks after disposal.
                updateTimer.Tick -= UpdateTimerOnTick;
                updateTimer.Stop();
                updateTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        public void LoadData(TerminalsWorkloadReportController terminalsWorkloadReportController, TerminalsWorkloadModel terminalsWorkloadModel)
        {
            if (terminalsWorkloadReportController == null)
            {
                throw new ArgumentNullException(nameof(terminalsWorkloadReportController));
            }

            if (terminalsWorkloadModel == null)
            {
                throw new ArgumentNullException(nameof(terminalsWorkloadModel));
            }

            // Controller and model are stored before the binding sources change, since binding can
            // move grid focus and run handlers that read them.
            controller = terminalsWorkloadReportController;
            model = terminalsWorkloadModel;
            // Mono's BindingSource drops the data member the designer gives before the data source and
            // would list the model itself: the model's lists are bound themselves, first.
            activeTerminalsSource.DataSource = model.ActiveTerminals;
            cooksBindingSource.DataSource = model.Cooks;
            bindingSource.DataSource = model;

            // Users already listed as cooks are left out of the user editor's choices.
            repositoryUserItemCompletion.DataModel = GetUserCompletionModel();
            repositoryUserItemCookWorkPlace.DataModel = BrarovoCompletionModels.INSTANCE.CreateCookingPlace();

            // Any add, delete or edit in the cook list re-enables Save.
            model.Cooks.ListChanged += (sender, args) => btnSave.Enabled = true;

            UpdateCharts();

            updateTimer.Start();
        }

        
        /// <summary>
        /// The Select is deferred, so each predicate call enumerates model.Cooks as it is then, not
        /// as it was when the model was built.
        /// </summary>
        private UserCompletionModel GetUserCompletionModel()
        {
            var selectedUsers = model.Cooks.Select(m => m.User);
            return BrarovoCompletionModels.INSTANCE.CreateAllUsersWithoutExcluded(u => !selectedUsers.Contains(u));
        }

        /// <summary>
        /// Order matters: with no terminal the charts are cleared before the controller is asked
        /// anything; otherwise the controller refreshes the model first, and only then is the
        /// terminal's validity checked and the points rebuilt.
        /// </summary>
        private void UpdateCharts()
        {
            if (inUpdate)
            {
                return;
            }

            using (InUpdate())
            {
                if (model.SelectedTerminalModel == null)
                {
                    ClearAndDisableCharts();
                    return;
                }

                controller.UpdateModel(model);

                if (!model.SelectedTerminalModel.IsValidToShowTerminal)
                {
                    ClearAndDisableCharts();
                    return;
                }

                UpdatePoints();
                SetAvailabilityOfControls(true);
            }
        }

        /// <summary>
        /// The returned disposable resets the flag, so the using block clears it even when a step
        /// throws.
        /// </summary>
        private IDisposable InUpdate()
        {
            inUpdate = true;
            return Disposable.Create(() =>
            {
                inUpdate = false;
            });
        }

        /// <summary>
        /// Throws InvalidOperationException when no workload is loaded for the selected terminal.
        /// </summary>
        private void UpdatePoints()
        {
            if (model.DeliveryTerminalWorkloadForSelectedTerminal == null)
            {
                throw new InvalidOperationException("Terminal workload must be set.");
            }

            usersSeries.Points.Clear();
            kitchenWorkloadSeries.Points.Clear();
            // ToDictionary throws if two workload entries share a cooking place type.
            var cooksByKitchens = model.DeliveryTerminalWorkloadForSelectedTerminal.KitchenWorkload.ToDictionary(kw => kw.CookingPlaceType, kw => kw.CookCount);
            usersSeries.Points.AddRange(
                cooksByKitchens.Select(p => new SeriesPoint(p.Key.NameLocal, p.Value)).ToArray());
            // Couriers go in as one extra bar after the kitchens, in the users chart only.
            usersSeries.Points.Add(new SeriesPoint(Resources.Couriers,
                model.DeliveryTerminalWorkloadForSelectedTerminal.CouriersCount));

            var workloadByKitchen = model.DeliveryTerminalWorkloadForSelectedTerminal.KitchenWorkload
                .ToDictionary(kw => kw.CookingPlaceType, kw => kw.KitchenWorkloadInMinutes)
                .ToDictionary(p => p.Key, p =>
                {
                    // Found by key in the other dictionary; both come from the same workload list,
                    // so each key is present.
                    var cookCount = cooksByKitchens.Single(kp => kp.Key.Equals(p.Key)).Value;
                    // Workload per cook: 30 minutes with 3 cooks gives 10; with 0 cooks the total
                    // 30 is shown unchanged.
                    return cookCount != 0 ? p.Value / cookCount : p.Value;
                });

            kitchenWorkloadSeries.Points.AddRange(
                workloadByKitchen.Select(p => new SeriesPoint(p.Key.NameLocal, p.Value)).ToArray());

            ScaleBarSeriesView(usersSeries);
            ScaleBarSeriesView(kitchenWorkloadSeries);
            SetRange(chartControlUsers, isXAxis: false);
            // Offset 15 matches the kitchen Y axis grid spacing of 15 set in the designer: a
            // largest value of 40 gives an axis from 0 to 55.
            SetRange(chartControlKitchensWorkload, isXAxis: false, offset: 15);
        }

        private void ClearAndDisableCharts()
        {
            SetAvailabilityOfControls(false);
            usersSeries.Points.Clear();
            kitchenWorkloadSeries.Points.Clear();
        }

        private void SetAvailabilityOfControls(bool enabled)
        {
            chartControlUsers.Enabled = enabled;
            chartControlKitchensWorkload.Enabled = enabled;
            // Disabled charts are greyed rather than left white, so an empty chart reads as
            // unavailable.
            chartControlUsers.BackColor = chartControlKitchensWorkload.BackColor = enabled ? Color.White : Color.DarkGray;
            ((XYDiagram2D) chartControlUsers.Diagram).DefaultPane.BackColor = ((XYDiagram2D) chartControlKitchensWorkload.Diagram).DefaultPane.BackColor = enabled ? Color.White : Color.LightGray;
            SetAxisAvailability(chartControlKitchensWorkload, enabled);
            SetAxisAvailability(chartControlUsers, enabled);
        }

        private static void SetAxisAvailability(ChartControl chart, bool enabled)
        {
            ((XYDiagram)chart.Diagram).AxisX.Visible = enabled;
            ((XYDiagram)chart.Diagram).AxisY.Visible = enabled;
        }

        /// <summary>
        /// Bar width grows by 0.05 per point, capped at 0.6: 4 points give 0.2, and from 12 points
        /// on it stays 0.6. An empty series keeps its width.
        /// </summary>
        private static void ScaleBarSeriesView(Series series)
        {
            if (series.Points.Count == 0)
            {
                return;
            }

            var view = (SideBySideBarSeriesView)series.View;
            var scale = series.Points.Count * 0.05;
            view.BarWidth = scale > 0.6 ? 0.6 : scale;
        }

        //устанавливает областью видимости под все диаграммы
        private static void SetRange(ChartControl chart, bool isXAxis, int offset = 1)
        {
            Axis axis = isXAxis ? ((XYDiagram) chart.Diagram).AxisX : ((XYDiagram)chart.Diagram).AxisY;
            // Largest first value of the chart's first series, or 0 when it has no points, giving
            // a range of 0 to offset.
            var max = chart.Series[0].Points.Any() ? chart.Series[0].Points.Max(p => p.UserValues[0]) : 0;
            axis.WholeRange.MinValue = 0;
            axis.WholeRange.MaxValue = max + offset;
            axis.WholeRange.SideMarginsValue = 0;
            chart.Refresh();
        }

        private void UpdateTimerOnTick(object sender, EventArgs eventArgs)
        {
            UpdateCharts();
        }

        private void gridViewTerminalsBindings_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no focused row the cast yields null, and UpdateCharts then clears and disables
            // the charts.
            var selectedTerminal = (DeliveryTerminalModel)gridViewTerminalsBindings.GetRow(e.FocusedRowHandle);
            model.SelectedTerminalModel = selectedTerminal;
            UpdateCharts();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateCharts();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        private void checkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAutoUpdate.Checked)
            {
                updateTimer.Start();
            }
            else
            {
                updateTimer.Stop();
            }
        }
        
        private void buttonAddUsers_Click(object sender, EventArgs e)
        {
            controller.AddEmptyRowInUsersGridView(model);
        }

        /// <summary>
        /// Nothing happens when no cook row is focused.
        /// </summary>
        private void buttonDeleteUser_Click(object sender, EventArgs e)
        {
            var focusedUser = gridViewUsers.GetFocusedRow<CookModel>();

            if (focusedUser != null)
            {
                controller.DeleteRowFromUsersGridView(model, focusedUser);
            }
        }

        /// <summary>
        /// Leaving the workload tab stops the timer; coming back restarts it only if auto update is
        /// checked, and refreshes at once.
        /// </summary>
        private void mainTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (mainTabControl.SelectedTabPage == tabPageTerminalsWorkload)
            {
                if (checkAutoUpdate.Checked)
                {
                    updateTimer.Start();
                }
                UpdateCharts();
                return;
            }

            updateTimer.Stop();
        }


        /// <summary>
        /// When SaveData returns false, Save stays enabled so the user can try again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (controller.SaveData(model))
            {
                btnSave.Enabled = false;
            }
        }
    }
}
