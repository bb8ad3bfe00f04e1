/*
 * Shows a payment schedule as a tree of balance rows, with one column per day of the chosen
 * period, and can draw the selected balance rows as a chart. Nothing is loaded until RefreshModel
 * runs: it checks the filter panel (departments, conceptions, accounts), builds an
 * AccountScheduleModel, binds it to the tree, hides empty accounts and then adds the date columns.
 * Cell values for those columns come from treeList_CustomUnboundColumnData, and the arrears check
 * box changes which amounts are returned. The shared fields model and canRebuildChart control
 * whether the menu actions and UpdateChart do anything, and the right-click menu opens other views
 * of the same date range.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Tree;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.WorkingTime;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Brarovo.UI.PaymentSchedule
{
    public partial class AccountScheduleControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null until the first successful RefreshModel, so every handler that reads DateFrom or
        /// DateTo returns early or falls back while it is null.
        /// </summary>
        AccountScheduleModel model;
        private readonly TreeNodesPersister nodePersister;
        /// <summary>
        /// Blocks UpdateChart while the tree is being changed in bulk and while the chart panel is
        /// hidden; SetChartVisibility and HideAccountsWithoutDocuments set it.
        /// </summary>
        private bool canRebuildChart;

        public AccountScheduleControl()
        {
            InitializeComponent();
            // Returns right after InitializeComponent in the designer, so no entity queries,
            // listeners or tab captions run there.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            treeListColumnBalance.Format.FormatString = CurrencyHelper.GetFormat();
            treeListColumnAccountingArrearsStartPeriod.Format.FormatString = CurrencyHelper.GetFormat();
            treeListColumnCalculatedBalance.Format.FormatString = CurrencyHelper.GetFormat();

            // The default period is the current calendar month, starting on its first day.
            selectTimeControl.SetDate(DateTimeInterval.Month, DateTimeExtentions.MonthBegin(DateTime.Today));

            InitDepartmentTree();
            // The first fill passes true so every conception and account starts checked; later
            // refills from the entity listeners keep the user's current checks instead.
            InitComboConceptions(true);
            InitComboAccounts(true);
            InitPopup();

            // Rebuilds the combos when a Conception or Account entity changes, so new or renamed
            // items appear without reopening the tab.
            this.SubscribeEntityListener<Conception>((entity, type) => InitComboConceptions());
            this.SubscribeEntityListener<Account>((entity, type) => InitComboAccounts());

            // Must be created after InitializeComponent because it is bound to the treeList
            // instance; it remembers which nodes are expanded across data reloads.
            nodePersister = new TreeNodesPersister(GetType(), treeList);

            // Runs once with the designer's initial check state, which sets canRebuildChart, the
            // visible panels and the SelectionChanged subscription.
            SetChartVisibility();
            treeList.SetTabSwitchable();
            UpdateTabCaption();
        }

        private bool WithAccountingArrears
        {
            get { return checkEditAccountingArrears.Checked; }
        }

        /// <summary>
        /// Restricts the chooser to department entities.
        /// </summary>
        private void InitDepartmentTree()
        {
            departmentsTree.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
            departmentsTree.SetOneDepartmentReadOnlyMode(true);
        }

        /// <summary>
        /// Refills the conception list from the non-deleted entities and then restores the checks.
        /// The current selection is read before Items.Clear, because clearing would lose it.
        /// </summary>
        private void InitComboConceptions(bool needToCheckAll = false)
        {
            var selectedConceptions = GetSelectedConceptions();
            var conceptionItems = EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
                .OrderByNameLocalNoConceptionAware()
                .Select(conception => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(conception)).ToArray();
            checkedComboBoxConceptions.Properties.Items.Clear();
            checkedComboBoxConceptions.Properties.Items.AddRange(conceptionItems);
            if (needToCheckAll)
            {
                checkedComboBoxConceptions.CheckAll();
            }
            else
            {
                foreach (var item in checkedComboBoxConceptions.Properties.Items)
                {
                    var conception = item.Value as Conception;
                    if (conception == null)
                    {
                        continue;
                    }

                    // GetSelectedConceptions stores the "no conception" item as null, so that item
                    // is re-checked when the old selection contained null rather than by a direct
                    // match.
                    if (conception.IsNoConception && selectedConceptions.Contains(null) ||
                        selectedConceptions.Contains(conception))
                    {
                        item.CheckState = CheckState.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Lists only accounts of type CASH, then adds one extra entry with an empty Guid for
        /// amounts that have no account. As with conceptions, the checks are read before the items
        /// are cleared.
        /// </summary>
        private void InitComboAccounts(bool needToCheckAll = false)
        {
            var selectedAccounts = GetSelectedAccounts();
            var accountItems = EntityManager.INSTANCE.GetAllNotDeleted<Account>()
                .Where(account => Equals(account.Type, AccountType.CASH))
                .Select(account => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(account)).ToArray();
            checkedComboBoxAccounts.Properties.Items.Clear();
            checkedComboBoxAccounts.Properties.Items.AddRange(accountItems);
            // This placeholder account is built again on each refill. Its empty Id is what
            // popupMenu_BeforePopup checks to disable the cash book item.
            var item = new Account(Guid.Empty, new LocalizableValue(Resources.UndefinedAccount), AccountType.CASH);
            checkedComboBoxAccounts.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item));
            if (needToCheckAll)
            {
                checkedComboBoxAccounts.CheckAll();
            }
            else
            {
                foreach (var checkedComboBoxItem in checkedComboBoxAccounts.Properties.Items)
                {
                    if (selectedAccounts.Contains(checkedComboBoxItem.Value))
                    {
                        checkedComboBoxItem.CheckState = CheckState.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the order of the context menu. A group separator comes before the three
        /// expand/collapse items, whose visibility popupMenu_BeforePopup sets each time the menu
        /// opens.
        /// </summary>
        private void InitPopup()
        {
            popupMenu.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barButtonItemUnpaidInvoices),
                new LinkPersistInfo(barButtonItemUnpaidOutgoingDocuments),
                new LinkPersistInfo(barButtonItemPayments),
                new LinkPersistInfo(barButtonItemIncomes),
                new LinkPersistInfo(barButtonItemOpenDocument),
                new LinkPersistInfo(barButtonItemOpenCashBook),
                new LinkPersistInfo(barButtonItemExpandCollapse) {BeginGroup = true},
                new LinkPersistInfo(barButtonItemExpandAll),
                new LinkPersistInfo(barButtonItemCollapseAll)
            });
        }

        /// <summary>
        /// Returns null to mean "all departments", a single-item array on an RMS setup, or the
        /// checked departments otherwise. RefreshModel treats an empty result as a user error.
        /// </summary>
        private ICollection<DepartmentEntity> GetSelectedDepartments()
        {
            if (CompanySetup.IsRMS)
            {
                return new[] { CompanySetup.INSTANCE.Department };
            }

            // Null is returned only when there is no multi-department filter and every node is
            // checked, so callers such as the unpaid invoices report get no department
            // restriction.
            if (!MultiDepartments.Instance.HasDepartmentFilter && departmentsTree.AreAllChecked)
            {
                return null;
            }

            return departmentsTree.GetCheckedItems<DepartmentEntity>().ToArray();
        }

        /// <summary>
        /// Maps the "no conception" item to null, so the result can hold null. InitComboConceptions
        /// relies on this when it restores checks.
        /// </summary>
        private ICollection<Conception> GetSelectedConceptions()
        {
            return checkedComboBoxConceptions.Properties.Items
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => !Equals(item.Value, Conception.NoConception) ? item.Value : (object)null)
                .Cast<Conception>().ToArray();
        }

        private ICollection<Account> GetSelectedAccounts()
        {
            return checkedComboBoxAccounts.Properties.Items
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => item.Value)
                .Cast<Account>().ToArray();
        }

        /// <summary>
        /// Shows or hides account rows that have no document rows and no balance, based on the
        /// "hide accounts" check box. Calling it again with the box cleared makes those rows
        /// visible again.
        /// </summary>
        private void HideAccountsWithoutDocuments()
        {
            if (model == null)
            {
                return;
            }

            // Turns chart rebuilding off during the bulk visibility change, so selection changes
            // it causes do not rebuild the chart once per node.
            canRebuildChart = false;
            treeList.BeginUpdate();
            try
            {
                var nodes = treeList.GetAllNodesList();
                foreach (var node in nodes)
                {
                    var record = treeList.GetRecord<AccountScheduleRecord>(node);
                    if (record != null && record.Type == AccountScheduleRecordType.Account && record.AccountDataSource != null)
                    {
                        // All returns true for an empty source, so an account with no child
                        // records also counts as having no documents.
                        var hasNonScheduledItems = record.AccountDataSource.All(item => item.Type != AccountScheduleRecordType.Document);
                        // A row is hidden only when it also has a null or exactly zero balance.
                        // For example, an account with only non-document rows and a balance of 150
                        // stays visible.
                        if (hasNonScheduledItems && (!record.Balance.HasValue || record.Balance == 0))
                        {
                            // This hides the account row and its direct children when the box is
                            // checked, and shows them again when it is unchecked.
                            node.Visible = !checkEditHideAccounts.Checked;
                            node.Nodes.ForEach(n => n.Visible = !checkEditHideAccounts.Checked);
                        }
                    }
                }
            }
            finally
            {
                // Set back to true even when the chart box is unchecked; UpdateChart also checks
                // that box, so no chart is built in that case.
                canRebuildChart = true;
                treeList.EndUpdate();
            }
        }

        /// <summary>
        /// The end date for reports opened from the menu is the date of the focused day column if
        /// there is one, otherwise the model's DateTo, and today when no model exists.
        /// </summary>
        private DateTime GetEndPeriodDateToOpenReports()
        {
            if (model == null)
            {
                return DateTime.Today;
            }

            var dateColumn = treeList.FocusedColumn as AccountingDateColumn;
            return dateColumn != null ? dateColumn.Date : model.DateTo;
        }

        /// <summary>
        /// Opens the payments view for the focused row. With no document, it filters by the row's
        /// department, or by nothing when the row has none. With a document, the key is built from
        /// the document's conception, counteragent, department and name.
        /// </summary>
        private void ShowPayments(PaymentSchdeduleDisplayMode displayMode, IPaymentScheduleAggregatable document = null)
        {
            var record = treeList.GetRecord<AccountScheduleRecord>(treeList.FocusedNode);
            if (model == null || record == null)
            {
                return;
            }

            PaymentAggregationKey key;
            if (document == null)
            {
                key = record.AssignedDepartment != null
                    ? new PaymentAggregationKey(new Dictionary<PaymentScheduleField, object> {{PaymentScheduleField.Department, record.AssignedDepartment}})
                    : new PaymentAggregationKey(null, new PaymentScheduleField[0]);
            }
            else
            {
                var fields = new[] {PaymentScheduleField.Conception, PaymentScheduleField.Counteragent, PaymentScheduleField.Department, PaymentScheduleField.Name};
                key = new PaymentAggregationKey(document, fields);
            }
            PaymentsManagerControl.ShowPayments(
                PaymentScheduleHelper.GetLoadFromDate(model.DateFrom, model.DateTo, true),
                GetEndPeriodDateToOpenReports(),
                key,
                displayMode);
        }

        /// <summary>
        /// Draws one series for each selected balance-level row. It does nothing when the chart box
        /// is unchecked, rebuilding is blocked, no model exists or no balance row is selected.
        /// </summary>
        private void UpdateChart()
        {
            if (treeList == null || model == null || !canRebuildChart || !checkEditBuildChart.Checked)
            {
                return;
            }

            var records = treeList.GetSelectedRecords<AccountScheduleRecord>().Where(record => record.IsBalanceLevel).ToArray();
            if (records.IsEmpty())
            {
                return;
            }

            SplashScreenManager.ShowDefaultWaitForm(Resources.WaitCaption, Resources.ChartIsBuildingNowCaption);
            chartControl.BeginInit();
            try
            {
                chartControl.Series.Clear();
                foreach (var record in records)
                {
                    // Corporation rows use their own name; department-level rows use "Department:
                    // Name"; any other row gets an empty title.
                    var title = string.Empty;
                    if (record.Type == AccountScheduleRecordType.CorporationItem)
                    {
                        title = record.Name;
                    }
                    else if (record.AssignedDepartment != null)
                    {
                        title = string.Format("{0}: {1}", record.AssignedDepartment.Name, record.Name);
                    }

                    var series = chartControlPanelSettings.InitSeries(title, // пользователи дожны сами понимать название сводки по шаблону "ОТДЕЛ: Счет"
                        DevExpress.XtraCharts.ScaleType.DateTime,
                        DevExpress.XtraCharts.SeriesPointKey.Value_1);
                    series.Label.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.HideOverlapped;
                    // Adds one point for each payment date of the row, using the same arrears
                    // setting as the grid cells. A date with no amount is plotted as 0 instead of
                    // being skipped.
                    var data = record.GetPaymentDates().Select(date => new Tuple<object, decimal>(date, record.GetPaymentForDate(date, WithAccountingArrears) ?? 0)).ToList();
                    chartControlPanelSettings.AddDataToSeries(series, data);
                }
            }
            finally
            {
                chartControl.EndInit();
                chartControlPanelSettings.UpdateVisibility();
                SplashScreenManager.CloseDefaultWaitForm();
            }
            // Runs after the series are added and only changes the axis when the diagram is an
            // XYDiagram.
            DiagramSetup();
        }

        private void DiagramSetup() //настройки оси абсцисс. выбрали дату
        {
            var diagram = chartControl.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (diagram == null)
            {
                return;
            }

            // Lets the user scroll and zoom the date axis with the mouse wheel, with one grid line
            // per day.
            diagram.EnableAxisXScrolling = true;
            diagram.EnableAxisXZooming = true;
            diagram.ZoomingOptions.UseMouseWheel = true;
            diagram.AxisX.Label.Angle = 330;
            diagram.AxisX.Label.TextPattern = "{A:d}"; //выбор ярлыка
            diagram.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Day;
            diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Day;
            diagram.AxisX.DateTimeScaleOptions.GridSpacing = 1;
            diagram.AxisX.GridLines.Visible = true;
        }

        /// <summary>
        /// Shows the chart panel and listens for selection changes only while the chart box is
        /// checked. Unsubscribing when it is unchecked stops selection changes from reaching
        /// UpdateChart.
        /// </summary>
        private void SetChartVisibility()
        {
            if (checkEditBuildChart.Checked)
            {
                canRebuildChart = true;
                splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                treeList.SelectionChanged += treeList_SelectionChanged;
            }
            else
            {
                canRebuildChart = false;
                splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                treeList.SelectionChanged -= treeList_SelectionChanged;
            }

            splitContainerControl.SplitterPosition = 400; //чтобы таблица была открыта не на весь экран
        }

        /// <summary>
        /// Before the first refresh the caption is set under this control's type name; after it,
        /// under the id from GetTabId. A one-month range shows the month name, and other ranges
        /// show both dates.
        /// </summary>
        private void UpdateTabCaption()
        {
            if (model == null)
            {
                TabManager.INSTANCE.SetTabCaption(GetType().Name, Resources.PaymentScheduleText);
                return;
            }

            var captionText = selectTimeControl.Interval == DateTimeInterval.Month
                ? string.Format(Resources.PaymentScheduleModelCaptionOneMonth, model.DateFrom.ToString("MMMM yyyy"))
                : string.Format(Resources.PaymentScheduleModelCaption, model.DateFrom.ToString("d"), model.DateTo.ToString("d"));
            TabManager.INSTANCE.SetTabCaption(
                GetTabId(),
                captionText);
        }

        /// <summary>
        /// Walks up the Parent chain until it reaches a PaymentScheduleManagerControl, keeping the
        /// type name of the last parent stepped to. If the direct parent is already that control,
        /// the loop does not run and the result is an empty string.
        /// </summary>
        private string GetTabId()
        {
            var parent = Parent;
            var result = string.Empty;
            while (!(parent is PaymentScheduleManagerControl))
            {
                parent = parent.Parent;
                result = parent.GetType().Name;
            }
            return result;
        }

        /// <summary>
        /// Builds one AccountingDateColumn for each day from DateFrom to DateTo. The columns are
        /// placed after the last visible left-fixed column, and the final day is pinned to the
        /// right. Last throws if no visible left-fixed column exists.
        /// </summary>
        private void SetupColumns()
        {
            if (model == null)
            {
                return;
            }
            SplashScreenManager.ShowDefaultWaitForm(Resources.WaitCaption, Resources.ReportIsBuildingNowCaption);
            treeList.BeginUpdate();
            try
            {
                // Old day columns are removed first, so a shorter new range leaves no stale
                // columns behind.
                RemoveDateColumns();
                var date = model.DateFrom;
                var columnIndex = treeList.Columns.Last(column => column.Fixed == FixedStyle.Left && column.Visible).VisibleIndex;
                var isDayColumnVisible = selectTimeControl.Interval == DateTimeInterval.Month;
                // Example: from the 1st to the 4th, the loop adds columns for the 1st, 2nd and
                // 3rd, and the 3rd gets the fixed penultimate width. The 4th is then added below,
                // pinned right. If DateFrom equals DateTo, only the pinned column is added.
                while (date <= model.DateTo.AddDays(-1))
                {
                    var column = new AccountingDateColumn(date, isDayColumnVisible) {VisibleIndex = columnIndex++};
                    if (date == model.DateTo.AddDays(-1))
                    {
                        column.Width = GetPenultColumnWidth();
                        column.OptionsColumn.FixedWidth = true;
                    }
                    treeList.Columns.Add(column);
                    date = date.AddDays(1);
                }

                treeList.Columns.Add(new AccountingDateColumn(date, isDayColumnVisible) {VisibleIndex = columnIndex, Fixed = FixedStyle.Right});

                // Collects weekend payment dates from document rows only. Matching day columns are
                // flagged so the header drawing code can shade them; a date that appears twice
                // just sets the same flag again.
                var weekendPaymentDates = model.DataSource
                    .Where(record => record.Type == AccountScheduleRecordType.Document)
                    .SelectMany(record => record.GetPaymentDates().Where(date => date.DayOfWeek.In(DayOfWeek.Saturday, DayOfWeek.Sunday)))
                    .ToArray();
                var weekendPaymentDatesColumns = weekendPaymentDates.SelectMany(weekEndDay => treeList.Columns.OfType<AccountingDateColumn>().Where(column => column.Date.Equals(weekEndDay))).ToArray();
                weekendPaymentDatesColumns.ForEach(column => column.IsWeekendPayment = true);
            }
            finally
            {
                treeList.EndUpdate();
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }

        /// <summary>
        /// Width of the last scrolling day column depends on the interval type. Any
        /// DateTimeInterval value not handled here throws.
        /// </summary>
        private int GetPenultColumnWidth()
        {
            if (model == null)
            {
                return 0;
            }

            switch (selectTimeControl.Interval)
            {
                case DateTimeInterval.Day:
                    return 75;
                case DateTimeInterval.Month:
                    return 100;
                case DateTimeInterval.Period:
                    // The cast applies to TotalDays before the integer division. For a 95-day
                    // period: 95 / 30 = 3, minus 1 gives 2, so the width is 100 + 2 * 30 = 160. A
                    // period of 59 days gives 0 extra months, so the width is 100.
                    var extraMonths = (int)(model.DateTo - model.DateFrom).TotalDays / 30 - 1;
                    return extraMonths >= 1 ? 100 + extraMonths * 30 : 100;
                default:
                    throw new UnsupportedEnumValueException<DateTimeInterval>(selectTimeControl.Interval);
            }
        }

        private void RemoveDateColumns()
        {
            var dateColumns = treeList.Columns.OfType<AccountingDateColumn>().ToArray();
            foreach (var dateColumn in dateColumns)
            {
                treeList.Columns.Remove(dateColumn);
            }
        }

        /// <summary>
        /// Checks the filters, then replaces the model and rebinds the tree. A null department list
        /// (meaning all) passes; an empty list or an empty account list shows an error and opens
        /// the matching popup.
        /// </summary>
        private void RefreshModel()
        {
            var departments = GetSelectedDepartments();
            if (departments != null && departments.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.DefineDepartmentMessageText);
                departmentsTree.ShowPopup();
                return;
            }

            var accounts = GetSelectedAccounts();
            if (accounts.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.DefineAccountsMessageText);
                checkedComboBoxAccounts.ShowPopup();
                return;
            }

            // The model gets the departments from GetAllCheckedIncludePartial, not from
            // GetSelectedDepartments, and the conception list can include null for "no
            // conception".
            model = new AccountScheduleModel(
                selectTimeControl.DateFrom,
                selectTimeControl.Interval == DateTimeInterval.Month ? selectTimeControl.DateTo.AddDays(-1) : selectTimeControl.DateTo, //иначе последний день = первый день след.месяца
                departmentsTree.GetAllCheckedIncludePartial(),
                GetSelectedConceptions(),
                accounts);

            UpdateTabCaption();

            // The expanded state is saved only when data was already bound, so the first load does
            // not overwrite the stored state with an empty tree.
            if (treeList.DataSource != null)
            {
                nodePersister.SaveExpandedNodes();
            }

            // The order matters: expanded nodes are restored after binding, empty accounts are
            // hidden on the new nodes, and the day columns are built last from the new model's
            // dates.
            treeList.DataSource = model.DataSource;
            nodePersister.LoadExpandedNodes();
            HideAccountsWithoutDocuments();
            SetupColumns();
        }

        /// <summary>
        /// When the control is removed it stops handling selection changes and saves the expanded
        /// nodes, so the next instance can restore them.
        /// </summary>
        private void AccountScheduleControl_ControlRemoved(object sender, ControlEventArgs e)
        {
            treeList.SelectionChanged -= treeList_SelectionChanged;
            nodePersister.SaveExpandedNodes();
        }

        /// <summary>
        /// Shows the two arrears columns only when arrears are included. BeginUpdate and EndUpdate
        /// wrap the change so the tree redraws only once.
        /// </summary>
        private void checkEditAccountingArrears_CheckedChanged(object sender, EventArgs e)
        {
            treeList.BeginUpdate();
            try
            {
                treeListColumnCalculatedBalance.Visible = WithAccountingArrears;
                treeListColumnAccountingArrearsStartPeriod.Visible = WithAccountingArrears;
            }
            finally
            {
                treeList.EndUpdate();
            }
        }

        private void checkEditBuildChart_CheckedChanged(object sender, EventArgs e)
        {
            SetChartVisibility();
            UpdateChart();
        }

        private void checkEditHideAccounts_EditValueChanged(object sender, EventArgs e)
        {
            HideAccountsWithoutDocuments();
            UpdateChart();
        }

        /// <summary>
        /// Filter changes only call Changed on the refresh button; the data is rebuilt when the
        /// button is clicked.
        /// </summary>
        private void selectTimeControl_ValueChanged(object sender, SelectTimeControl.SelectTimeControlArgs e)
        {
            buttonRefresh.Changed();
        }

        private void departmentsTree_EditValueChanged(object sender, EventArgs e)
        {
            buttonRefresh.Changed();
        }

        private void checkedComboBoxConceptions_EditValueChanged(object sender, EventArgs e)
        {
            buttonRefresh.Changed();
        }

        /// <summary>
        /// The conception column is shown only when at least one conception, including "no
        /// conception", is checked after the dropdown closes.
        /// </summary>
        private void checkedComboBoxConceptions_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            treeListColumnConception.Visible = GetSelectedConceptions().Any();
        }

        /// <summary>
        /// When nothing is checked, a fixed caption from the resources replaces the editor's
        /// display text.
        /// </summary>
        private void checkedComboBoxConceptions_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (GetSelectedConceptions().IsEmpty())
            {
                e.DisplayText = Resources.WithoutConceptionSingling;
            }
        }

        private void checkedComboBoxAccounts_EditValueChanged(object sender, EventArgs e)
        {
            buttonRefresh.Changed();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Clears the selection first so no row from the old data source stays selected; with
            // an empty selection UpdateChart returns at once.
            treeList.Selection.Clear();
            RefreshModel();
        }

        private void simpleButtonChartUpdate_Click(object sender, EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// Records each expand and collapse by record Id, so the persister can restore the same
        /// nodes after the next refresh.
        /// </summary>
        private void treeList_AfterExpand(object sender, NodeEventArgs e)
        {
            var record = treeList.GetDataRecordByNode(e.Node) as AccountScheduleRecord;
            if (record == null)
            {
                return;
            }

            nodePersister.UpdateOpenedNodes(record.Id, true);
        }

        private void treeList_AfterCollapse(object sender, NodeEventArgs e)
        {
            var record = treeList.GetDataRecordByNode(e.Node) as AccountScheduleRecord;
            if (record == null)
            {
                return;
            }

            nodePersister.UpdateOpenedNodes(record.Id, false);
        }

        /// <summary>
        /// Shades the headers of weekend payment days and of today. When a column is both, the
        /// today fill is painted second and covers the weekend fill.
        /// </summary>
        private void treeList_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            var column = e.Column as AccountingDateColumn;
            if (column == null)
            {
                return;
            }

            if (column.IsWeekendPayment)
            {
                e.Graphics.FillRectangle(Brushes.LemonChiffon, e.Bounds);
                e.Graphics.DrawString(e.Caption, e.Appearance.Font,
                    Brushes.Black, e.CaptionRect, e.Appearance.GetStringFormat());
                e.Handled = true;
            }

            if (column.IsToday)
            {
                e.Graphics.FillRectangle(Brushes.DarkCyan, e.Bounds);
                e.Graphics.DrawString(e.Caption, e.Appearance.Font,
                    Brushes.Black, e.CaptionRect, e.Appearance.GetStringFormat());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Supplies the value for each day column on demand from the row's payment for that date,
        /// following the arrears setting. A null amount leaves the cell empty.
        /// </summary>
        private void treeList_CustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
        {
            var record = e.Row as AccountScheduleRecord;
            if (record == null)
            {
                return;
            }

            var dateColumn = e.Column as AccountingDateColumn;
            if (dateColumn == null)
            {
                return;
            }

            var amount = record.GetPaymentForDate(dateColumn.Date, WithAccountingArrears);
            if (amount.HasValue)
            {
                e.Value = amount.Value;
            }
        }

        /// <summary>
        /// Shows the context menu only for a right click on a node. The designer sets
        /// SelectNodesOnRightClick, so the clicked node is selected before popupMenu_BeforePopup
        /// reads the focused record.
        /// </summary>
        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var hi = treeList.CalcHitInfo(e.Location);
            if (hi.Node == null)
            {
                return;
            }

            popupMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Draws every value cell itself, left-aligned. The text is red only for a negative decimal
        /// on a balance-level row; a non-decimal value counts as 0 and stays black.
        /// </summary>
        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            var record = treeList.GetRecord<AccountScheduleRecord>(e.Node);
            if (record == null || e.Column.In(treeListColumnCalculationLevel, treeListColumnConception))
            {
                return;
            }

            e.Graphics.DrawString(
                e.CellText,
                e.Appearance.Font,
                (e.CellValue as decimal? ?? 0) < 0 && record.IsBalanceLevel ? Brushes.Red : Brushes.Black,
                e.Bounds,
                new StringFormat { Alignment = StringAlignment.Near });

            e.Handled = true;
        }

        /// <summary>
        /// Also colors negative values red, for every row that is not at cash-flow level. This adds
        /// to the custom drawing above rather than replacing it.
        /// </summary>
        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            var record = treeList.GetRecord<AccountScheduleRecord>(e.Node);
            if (record == null || record.IsCashFlowLevel || e.Column.In(treeListColumnCalculationLevel, treeListColumnConception))
            {
                return;
            }

            var value = e.Node.GetValue(e.Column) as decimal?;
            if (value < 0)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        private void treeList_SelectionChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// Sets up the menu for the focused row and the column under the mouse. It cancels the
        /// popup when there is no focused record or no column at that point.
        /// </summary>
        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            var record = treeList.GetFocusedRecord<AccountScheduleRecord>();
            if (record == null)
            {
                e.Cancel = true;
                return;
            }

            // The cash book item needs an account row with a real Id. The placeholder account with
            // an empty Guid added in InitComboAccounts is excluded.
            barButtonItemOpenCashBook.Enabled = record.Type == AccountScheduleRecordType.Account &&
                                                record.Entity is Account &&
                                                !((Account) record.Entity).Id.IsEmpty() &&
                                                Permission.CAN_VIEW_CASH_BOOK.IsAllowedForCurrentUser;

            barButtonItemOpenDocument.Enabled = record.Type == AccountScheduleRecordType.Document &&
                                                (Permission.CAN_ACCESS_INVOICE_VIEW.IsAllowedForCurrentUser ||
                                                 Permission.CAN_VIEW_SERVICES.IsAllowedForCurrentUser);

            var column = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition)).Column;
            if (column == null)
            {
                e.Cancel = true;
                return;
            }

            // The expand/collapse items appear only when the menu is opened on the name column of
            // a balance-level or subgroup row.
            barButtonItemExpandCollapse.Visibility =
                barButtonItemExpandAll.Visibility =
                barButtonItemCollapseAll.Visibility =
                column.Equals(treeListColumnCalculationLevel) && (record.IsBalanceLevel || record.Type == AccountScheduleRecordType.SubGroup)
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;

            barButtonItemExpandCollapse.Enabled = record.Type != AccountScheduleRecordType.Document;
            barButtonItemExpandCollapse.Caption = treeList.FocusedNode.Expanded
                ? GuiCommon.Properties.Resources.Collapse
                : GuiCommon.Properties.Resources.Expand;

            // The report items stay disabled on document rows and need the matching user
            // permissions.
            barButtonItemUnpaidInvoices.Enabled = barButtonItemUnpaidOutgoingDocuments.Enabled =
                record.Type != AccountScheduleRecordType.Document &&
                Permission.CAN_ACCESS_INVOICE_PAYMENT.IsAllowedForCurrentUser;

            barButtonItemIncomes.Enabled =
                    record.Type != AccountScheduleRecordType.Document &&
                    Permission.CAN_VIEW_SCHEDULED_INCOMINGS.IsAllowedForCurrentUser;

            barButtonItemPayments.Enabled =
                record.Type != AccountScheduleRecordType.Document &&
                Permission.CAN_VIEW_SCHEDULED_PAYMENTS.IsAllowedForCurrentUser;
        }

        /// <summary>
        /// Uses the focused row's department when it has one; otherwise it falls back to the filter
        /// selection, where null means all departments.
        /// </summary>
        private void barButtonItemUnpaidInvoices_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (model == null)
            {
                return;
            }

            var record = treeList.GetFocusedRecord<AccountScheduleRecord>();
            var recordDepartment = record == null ? null : record.AssignedDepartment;

            UnpaidInvoicesInstance.Instance.ShowUnpaidInvoices(
                PaymentScheduleHelper.GetLoadFromDate(model.DateFrom, model.DateTo, true),
                GetEndPeriodDateToOpenReports(),
                recordDepartment == null ? GetSelectedDepartments() : recordDepartment.AsSequence(),
                null,
                checkEditAccountingArrears.Checked);
        }

        private void barButtonItemUnpaidOutgoingDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (model == null)
            {
                return;
            }
            UnpaidOutgoingInstance.Instance.ShowUnpaidOutgoing(
                PaymentScheduleHelper.GetLoadFromDate(model.DateFrom, model.DateTo, true),
                GetEndPeriodDateToOpenReports(),
                null,
                checkEditAccountingArrears.Checked);
        }

        private void barButtonItemPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowPayments(PaymentSchdeduleDisplayMode.OnlyPayments);
        }

        private void barButtonItemIncomes_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowPayments(PaymentSchdeduleDisplayMode.OnlyIncomes);
        }

        /// <summary>
        /// A scheduled payment opens the payments view filtered to that document, using the
        /// incoming or outgoing mode that matches its type. An invoice document opens the invoice
        /// itself, and any other entity does nothing.
        /// </summary>
        private void barButtonItemOpenDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            var record = treeList.GetFocusedRecord<AccountScheduleRecord>();
            if (record == null)
            {
                return;
            }

            var document = record.Document;
            if (document == null)
            {
                return;
            }

            var invoiceDocument = document.Entity as AbstractInvoiceDocument;
            if (document.Entity is AbstractScheduledPayment)
            {
                var displayMode = document.PaymentType == PaymentScheduleRecordType.Incoming
                    ? PaymentSchdeduleDisplayMode.OnlyIncomes
                    : PaymentSchdeduleDisplayMode.OnlyPayments;
                ShowPayments(displayMode, document);
            }
            else if (invoiceDocument != null)
            {
                StoreCommonInstance.INSTANCE.OpenInvoice(invoiceDocument);
            }
        }

        private void barButtonItemOpenCashBook_ItemClick(object sender, ItemClickEventArgs e)
        {
            var record = treeList.GetFocusedRecord<AccountScheduleRecord>();
            if (model == null || record == null || !(record.Entity is Account))
            {
                return;
            }

            // The end time is one minute before the next day starts. For a DateTo of the 31st at
            // 00:00 this gives the 31st at 23:59, so the whole last day is included.
            FinanceCommonInstance.INSTANCE.OpenCashBook(
                (Account)record.Entity,
                PaymentScheduleHelper.GetLoadFromDate(model.DateFrom, model.DateTo, true),
                model.DateTo.AddDays(1).AddMinutes(-1));
        }

        /// <summary>
        /// An expanded corporation, department or account row collapses its whole subtree. A
        /// collapsed corporation expands the tree to level 2, and a collapsed department or account
        /// opens one level. Other row types toggle only their own node.
        /// </summary>
        private void barButtonItemExpandCollapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            var record = treeList.GetRecord<AccountScheduleRecord>(treeList.FocusedNode);
            if (record == null)
            {
                return;
            }
            if (record.Entity is Corporation || record.Entity is DepartmentEntity || record.Entity is Account)
            {
                if (treeList.FocusedNode.Expanded)
                {
                    treeList.FocusedNode.ExpandCollapseAll(false);
                }
                else
                {
                    if (record.Entity is Corporation)
                    {
                        treeList.ExpandToLevel(2);
                    }
                    else
                    {
                        treeList.FocusedNode.Expanded = !treeList.FocusedNode.Expanded;
                    }
                }
            }
            else
            {
                treeList.FocusedNode.ExpandCollapse(!treeList.FocusedNode.Expanded);
            }
        }

        private void barButtonItemExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList.FocusedNode.ExpandAll();
        }

        /// <summary>
        /// On the first root node this collapses the whole tree; on any other node it collapses
        /// only the focused node's subtree.
        /// </summary>
        private void barButtonItemCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeList.FocusedNode.Equals(treeList.Nodes.FirstNode))
            {
                treeList.CollapseAll();
            }
            else
            {
                treeList.FocusedNode.ExpandCollapseAll(false);
            }
        }
    }
}
