/*
 * A DevExpress user control that shows a salary report for a chosen date period and set of
 * departments, grouped by employee role in a banded grid. The constructor wires the grid events
 * and sets last month as the default period, but loads nothing itself. RefreshData or LoadData
 * fetches the report through LoadReport, and BuildReport and SetGroupping then reapply the view
 * options and saved layout on every build. The payment actions can be started from the actions
 * popup or the grid context menu. Each gathers the distinct employees in the selected rows, opens
 * a SalaryProvider confirmation dialog and reloads the report when that returns true. The state
 * shared across all of this is the report held by reportSalary and the money format held by
 * menuScaleItemWrapper.
 */
namespace Brarovo.UI {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Dragging;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout.Utils;
    using Brarovo.Common;
    using Brarovo.Common.Extensions;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.ControlExtentions;
    using Brarovo.UI.Common.Controls.BrarovoGrid;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Core.Common;
    using Brarovo.UI.Properties;
    using System.Linq;
    using Brarovo.UI.ColumnsFormat;

    /// <summary>
    /// Hosts a filter area (period, departments, show-all checkbox, actions, export, refresh) above
    /// the report grid. Every field below is created in InitializeComponent, so nothing may touch
    /// them before that call.
    /// </summary>
    public class SalaryReportGrid : XtraUserControl
    {
        /// <summary>
        /// Holds the money format used both to display the grid and to pass to the salary, earning
        /// and issue-money dialogs. It is created in InitMenuScaleItemWrapper and its menu item is
        /// appended to every context menu.
        /// </summary>
        private MenuFormatItemWrapper menuScaleItemWrapper;
        private System.ComponentModel.IContainer components;
        private ReportControl reportSalary;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private PeriodControl periodControl;
        private Brarovo.Framework.UI.Common.ActiveButton sbResfresh;
        private ExcelExportControl excelExportControl;
        private SimpleButton buttonActions;
        private PopupMenu popupMenuActions;
        private BarButtonItem barButtonIssueMoney;
        private BarManager barSalaryReportActions;
        private Bar bar1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl labelDepartment;
        private BrarovoCorporativeObjectsChooser cbDepartment;
        private BarButtonItem barButtonItemRecomputeSalary;
        private BarButtonItem barButtonItemPayAdvance;
        private BarButtonItem barButtonItemPaySalary;
        private System.Windows.Forms.CheckBox chkShowAllUsers;
        private BarButtonItem barButtonItemPostEarning;
        private BarButtonItem barButtonItemRetain;

        /// <summary>
        /// The order here matters: InitializeComponent must create the controls before events are
        /// attached, and the view options are tuned before any report is built.
        /// </summary>
        public SalaryReportGrid()
        {
            this.InitializeComponent();

            this.reportSalary.InitLayoutHelper(null);
            this.reportSalary.CellAction += reportControl_CellAction;
            this.reportSalary.AllowLink += reportControl_AllowLink;
            
            // Limits where banded columns may be dropped; see MainView_DragObjectOver.
            this.reportSalary.MainView.DragObjectOver += MainView_DragObjectOver;

            // Only preselects the period; no report is requested until refresh is clicked or
            // LoadData is called.
            this.periodControl.SetPeriod(DatePeriod.LAST_MONTH);
            this.TuneReportView();

            // Export reads straight from the grid control rather than from the report object.
            this.excelExportControl.DataSource = this.reportSalary.GridControl;
            this.excelExportControl.Header = Resources.SalaryReportGridSummarySalaryReport;

            this.cbDepartment.OnlyWorkingDepartments = true;
            this.cbDepartment.AvailableTypes = new List<Type> {typeof(DepartmentEntity)};
            this.cbDepartment.SetDefaultDepartmentsAndMode(true, true);
            
            // Hiding the department chooser does not remove it from the query, because LoadReport
            // still reads its checked items.
            if (VisualConfiguration.INSTANCE.IsRMS)
            {
                labelDepartment.Visible = false;
                cbDepartment.Visible = false;
            }

            // Точки входа
            this.Load += this.SalaryReportGrid_Load;

            // Must run after InitializeComponent because it assigns reportSalary.MoneyFormat.
            InitMenuScaleItemWrapper();
        }

        /// <summary>
        /// Called from the constructor and again from SetGroupping after every build, so each
        /// rebuilt report gets the same view options.
        /// </summary>
        private void TuneReportView()
        {
            this.reportSalary.UseFieldChooser = true;
            this.reportSalary.MainView.OptionsSelection.MultiSelect = true;
            // Whole-row multi-selection lets several employees be picked at once for the payment
            // actions.
            this.reportSalary.MainView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.reportSalary.MainView.OptionsView.ColumnAutoWidth = false;
            this.reportSalary.MainView.OptionsCustomization.AllowColumnMoving = true;
            this.reportSalary.MainView.OptionsCustomization.AllowGroup = true;
            this.reportSalary.MainView.OptionsCustomization.AllowSort = true;
            // Group footers appear only for expanded groups; GroupFormat "{1}" shows just the
            // group value text, without the column caption.
            this.reportSalary.MainView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            this.reportSalary.MainView.OptionsView.ShowFooter = true;
            this.reportSalary.MainView.GroupFormat = "{1}";
            this.reportSalary.MainView.OptionsBehavior.AutoExpandAllGroups = true;
            this.reportSalary.MainView.OptionsView.ShowGroupPanel = true;
            this.reportSalary.MainView.OptionsView.ShowAutoFilterRow = true;
            this.reportSalary.MainView.OptionsFilter.AllowColumnMRUFilterList = true;
            this.reportSalary.MainView.OptionsFilter.AllowFilterEditor = true;
            this.reportSalary.MainView.OptionsFilter.AllowMRUFilterList = true;
            this.reportSalary.MainView.ActiveFilterEnabled = true;
            this.reportSalary.MainView.OptionsCustomization.AllowFilter = true;
            this.reportSalary.MainView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Default;
        }

        private void InitMenuScaleItemWrapper()
        {
            // A format change rebuilds the report already held by reportSalary with the new
            // format, without calling the service again.
            menuScaleItemWrapper = MenuFormatItemWrapper.CreateDefaultScaleItemWrapper(null, true);
            menuScaleItemWrapper.FormatSelected += (s, args) =>
            {
                reportSalary.MoneyFormat = args.SelectedFormat;
                BuildReport((SalaryReport)reportSalary.Report);
            };
            // Syncs the grid with the wrapper's initial format before any report is built.
            reportSalary.MoneyFormat = menuScaleItemWrapper.SelectedFormat;
        }

        public ReportControl ReportControl
        {
            get { return this.reportSalary; }
        }

        /// <summary>
        /// If the view-roles permission check fails, the method returns without opening anything.
        /// The card is modal over the main form and is disposed when it closes.
        /// </summary>
        private static void OpenRoleCard(Role role)
        {
            if (!PermissionHelper.CheckPermission(Permission.CAN_VIEW_ROLES, null))
            {
                return;
            }

            using (var form = new RoleCardDialog())
            {
                form.SetData(role);
                form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// Always opens the user card in WAITER mode, whatever the employee's role; the dialog is
        /// modal and disposed afterwards.
        /// </summary>
        private static void OpenEmployeeCard(User employee)
        {
            using (var form = new UserCardDialog())
            {
                form.UserCardView.SetData(UserType.WAITER, employee);
                form.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// Reloads, then resets the refresh button's font to Regular; the return value of
        /// LoadReport is ignored, so the font resets even when the load fails.
        /// </summary>
        private void RefreshData()
        {
            this.LoadReport();
            this.sbResfresh.Appearance.Font = new System.Drawing.Font(this.sbResfresh.Appearance.Font,
                System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// External entry point that loads the report and reports whether the service call
        /// succeeded.
        /// </summary>
        internal bool LoadData()
        {
            return this.LoadReport();
        }

        /// <summary>
        /// Only changes the period control; the caller must call LoadData afterwards to fetch a
        /// report for the new dates.
        /// </summary>
        public void SetPeriod(DateTime dateFrom, DateTime dateTo)
        {
            this.periodControl.DateFrom = dateFrom;
            this.periodControl.DateTo = dateTo;
        }


        /// <summary>
        /// A null department set is sent only when the chain is in not-filtered mode and every
        /// department is checked. Otherwise the checked DepartmentEntity items go into a HashSet,
        /// which drops duplicates and may be empty if nothing is checked.
        /// </summary>
        private bool LoadReport()
        {
            var allDepartmensChecked = MultiDepartments.Instance.IsChainNotFilteredMode &&
                                       cbDepartment.AreAllChecked;
            var selectedDepartment = allDepartmensChecked
                ? null
                : new HashSet<DepartmentEntity>(cbDepartment.GetCheckedItems<DepartmentEntity>());

            // If helper.Call returns false, nothing is rebuilt and the previous report stays on
            // screen; the method returns false.
            var helper = new AsyncCallHelper<SalaryReport>();
            var serviceCall = ServiceClientFactory.EmployeesReportsService.SelectSalaryReportByDepartments(
                new DateInterval(this.periodControl.DateFrom, this.periodControl.DateTo),
                selectedDepartment,
                chkShowAllUsers.Checked
            );
            if (helper.Call(serviceCall))
            {
                this.BuildReport(helper.Value);
                // The export header details are set only after a successful load, so they match
                // the period of the report being shown.
                excelExportControl.HeaderDetails = new[] { periodControl.ToString() };
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hides the hours column and shows the minutes column before building, so accepted time is
        /// displayed in minutes. The grouping is applied only after reportSalary holds the new
        /// report.
        /// </summary>
        private void BuildReport(SalaryReport salaryReport)
        {
            salaryReport.EmployeeAcceptedHoursColumn.Displayable = false;
            salaryReport.EmployeeAcceptedMinutesColumn.Displayable = true;
            reportSalary.BuildReport(salaryReport);
            this.SetGroupping();
        }

        /// <summary>
        /// Saving the layout is switched off while columns are reconfigured, so these defaults are
        /// not written back. The saved layout is then loaded over them and saving is switched on
        /// again; reversing that order would persist the defaults.
        /// </summary>
        private void SetGroupping()
        {
            this.reportSalary.IsSaveLayout = false;
            this.TuneReportView();
            this.reportSalary.MainView.OptionsView.ShowColumnHeaders = true;

            var report = (SalaryReport) this.reportSalary.Report;

            // Only BrarovoBandedGridColumn columns are tuned; any other column keeps its settings.
            foreach (var column in this.reportSalary.MainView.Columns.OfType<BrarovoBandedGridColumn>())
            {
                // A grid column's Tag holds the report column it was built from, which is how the
                // role column is recognised.
                if (Equals(column.Tag, report.EmployeeRoleColumn))
                {
                    // столбец роли
                    column.OptionsColumn.AllowEdit = false;
                    column.OptionsColumn.ReadOnly = true;
                    column.GroupInterval = ColumnGroupInterval.Value;
                    column.SortMode = ColumnSortMode.DisplayText;
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    // The role column becomes the default first grouping only when no saved layout
                    // exists; otherwise the saved layout decides the grouping.
                    if (!this.reportSalary.GridControl.SavedLayoutExists())
                    {
                        column.GroupIndex = 0;
                    }
                }
                else
                {
                    // Every other banded column can be sorted but never grouped.
                    column.OptionsColumn.AllowGroup = DefaultBoolean.False;
                }
                column.OptionsColumn.AllowSort = DefaultBoolean.True;
            }

            this.reportSalary.LoadLayoutFromFile();
            this.reportSalary.IsSaveLayout = true;
            this.reportSalary.MainView.ExpandAllGroups();
        }

        /// <summary>
        /// Does nothing when no row carries an employee id. It refreshes only when the dialog
        /// returns true, and it passes the current money format.
        /// </summary>
        private void ShowPostEarningDialog()
        {
            var employees = GetSelectedUsers();
            if (employees.Any())
            {
                if (SalaryProvider.ShowPayConfirmationDialog<PostEarningForm>(employees, null, null, menuScaleItemWrapper.SelectedFormat))
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Follows the same flow, but passes null where the earning dialog passes the money format.
        /// </summary>
        private void ShowPenalizeDialog()
        {
            var employees = GetSelectedUsers();
            if (employees.Any())
            {
                if (SalaryProvider.ShowPayConfirmationDialog<PostPenaltyForm>(employees, null, null, null))
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Uses the interval of the report that was last loaded, not the period control, which may
        /// have changed since then.
        /// </summary>
        private void OpenUserReport(User user)
        {
            var report = (SalaryReport)reportSalary.Report;
            FinanceCommonInstance.INSTANCE.OpenUserReport(user, report.DateInterval.From.GetValueOrFakeDefault(), report.DateInterval.To.GetValueOrFakeDefault());
        }

        /// <summary>
        /// Each selected employee's amount comes from GetBalanceForSelectedUsers instead of the
        /// fixed 0 used by the other dialogs.
        /// </summary>
        private void ShowIssueMoneyDialog()
        {
            var employeesBalances = GetBalanceForSelectedUsers();

            if (employeesBalances.Any())
            {
                if (SalaryProvider.ShowPayConfirmationDialog<IssueMoneyMultiUser>(employeesBalances, null, null, menuScaleItemWrapper.SelectedFormat))
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Like the penalty flow, the advance dialog receives null in place of the money format.
        /// </summary>
        private void ShowAdvanceDialog()
        {
            var employees = GetSelectedUsers();
            if (employees.Any())
            {
                if (SalaryProvider.ShowPayConfirmationDialog<PayAdvanceForm>(employees, null, null, null))
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Passes the current money format and refreshes only on a true result.
        /// </summary>
        private void ShowPostSalaryDialog()
        {
            var employees = GetSelectedUsers();
            if (employees.Any())
            {
                if (SalaryProvider.ShowPayConfirmationDialog<PostSalaryForm>(employees, null, null, menuScaleItemWrapper.SelectedFormat))
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Maps each selected row to its employee id, removes duplicates, drops rows with no id,
        /// and maps each id to its User with an amount of 0. For example, three selected rows (two
        /// roles of one employee plus a group row with no id) give a single entry.
        /// </summary>
        private Dictionary<User, decimal?> GetSelectedUsers()
        {
            var salaryReport = (SalaryReport) reportSalary.Report;

            return reportSalary.SelectedRows
                .Select(row => salaryReport.GetGuid(row, salaryReport.EmployeeIdColumn))
                .Distinct()
                .Where(userId => userId != null)
                .ToDictionary(userId => EntityManager.INSTANCE.Get<User>(userId.Value), userId => (decimal?)0);
        }

        /// <summary>
        /// Scans every report row, not only the selected ones. For each selected employee, the
        /// Total of the first row whose role equals the employee's MainRole becomes the amount.
        /// </summary>
        private Dictionary<User, decimal?> GetBalanceForSelectedUsers()
        {
            var salaryReport = (SalaryReport)reportSalary.Report;

            var selectedUsersId = reportSalary.SelectedRows
                .Select(row => salaryReport.GetGuid(row, salaryReport.EmployeeIdColumn))
                .Distinct()
                .Where(userId => userId != null).ToList();

            var users = new Dictionary<User, decimal?>();
            
            foreach (DataSetRow row in reportSalary.Report.Rows)
            {
                var userId = salaryReport.GetGuid(row, salaryReport.EmployeeIdColumn);
                if (selectedUsersId.Contains(userId))
                {
                    var employee = EntityManager.INSTANCE.Get<User>(userId.Value);
                    var role = (Role) salaryReport.GetValue(row, salaryReport.EmployeeRoleColumn);
                    if (Equals(employee.MainRole, role))
                    {
                        users.Add(employee, salaryReport.GetDecimal(row, salaryReport.TotalColumn));
                        // Removing the id makes later rows for the same employee skip the Add, so
                        // the same employee is never added twice.
                        selectedUsersId.Remove(userId);
                    }
                }
            }

            // Selected employees that had no row for their main role get an amount of 0. For
            // example, employee A with rows Waiter 1200 and Cook 300 and main role Cook gets 300,
            // while employee B with only a Bar row gets 0.
            users.AddRange(selectedUsersId.ToDictionary(userId => EntityManager.INSTANCE.Get<User>(userId.Value), userId => (decimal?)0));

            return users;
        }

        private void SalaryReportGrid_Load(object sender, EventArgs e)
        {
            sbResfresh.NoChanged();
        }

        private void sbResfresh_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// Acts only when the report is a SalaryReport and the column is an EmployeeReportColumn,
        /// and silently skips rows with no employee id or an unknown user. The checks run in a
        /// fixed order: cash-book columns first (compared by Id), then the employee-card columns,
        /// then the role column, and any other employee column falls through to the user report.
        /// </summary>
        private static void reportControl_CellAction(object sender, BrarovoReport report, ReportRow row, DataSetColumn column)
        {
            var salaryReport = report as SalaryReport;
            var employeeReportColumn = column as EmployeeReportColumn;

            if (salaryReport == null || employeeReportColumn == null)
            {
                return;
            }

            var userId = salaryReport.GetGuid(row, salaryReport.EmployeeIdColumn);

            if (userId != null)
            {
                var user = EntityManager.INSTANCE.Get<User>(userId.Value);

                if (user == null)
                {
                    return;
                }

                if (salaryReport.AdvanceColumn.Id == column.Id)
                {
                    // Авансовая ячейка
                    FinanceCommonInstance.INSTANCE.OpenCashBookForUser(user,
                                                                       salaryReport.DateInterval.From.GetValueOrFakeDefault(),
                                                                       salaryReport.DateInterval.To.GetValueOrFakeDefault(), TransactionType.ADVANCE);
                    return;
                }

                if (salaryReport.PaymentsColumn.Id == column.Id)
                {
                    // Выплаты ячейка
                    FinanceCommonInstance.INSTANCE.OpenCashBookForUser(user,
                                                                       salaryReport.DateInterval.From.GetValueOrFakeDefault(),
                                                                       salaryReport.DateInterval.To.GetValueOrFakeDefault(), TransactionType.ADVANCE);
                    return;
                }

                // The Total cell opens the cash book with no transaction type filter, unlike the
                // advance and payments cells above.
                if (salaryReport.TotalColumn.Id == column.Id)
                {
                    // Итого ячейка
                    FinanceCommonInstance.INSTANCE.OpenCashBookForUser(user,
                                                                       salaryReport.DateInterval.From.GetValueOrFakeDefault(),
                                                                       salaryReport.DateInterval.To.GetValueOrFakeDefault()
                                                                       );
                    return;
                }

                if (Equals(salaryReport.EmployeeNameColumn, column)
                    || Equals(salaryReport.EmployeeCodeColumn, column)
                    || Equals(salaryReport.EmployeeAdvanceSumColumn, column)
                    || Equals(salaryReport.EmployeeSteadySalarySumColumn, column)
                    || Equals(salaryReport.EmployeePaymentPerHourSumColumn, column))
                {
                    OpenEmployeeCard(user);
                    return;
                }

                // The role card opens only when the cell value is a Role; a role cell holding
                // anything else does nothing.
                if (Equals(salaryReport.EmployeeRoleColumn, column))
                {
                    var role = salaryReport.GetValue(row, salaryReport.EmployeeRoleColumn) as Role;
                    if (role != null)
                    {
                        OpenRoleCard(role);
                    }
                }
                else
                {
                    FinanceCommonInstance.INSTANCE.OpenUserReport(user, salaryReport.DateInterval.From.GetValueOrFakeDefault(),
                                       salaryReport.DateInterval.To.GetValueOrFakeDefault());
                }
            }
        }

        /// <summary>
        /// Every cell is offered as a link; whether a click does anything is decided in
        /// reportControl_CellAction.
        /// </summary>
        private static bool reportControl_AllowLink(BrarovoReport report, ReportRow row, DataSetColumn column)
        {
            return true;
        }

        private void barButtonIssueMoney_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowIssueMoneyDialog();
        }

        /// <summary>
        /// The constructor receives null. On OK the report is reloaded before the success message
        /// appears; any other result changes nothing.
        /// </summary>
        private void barButtonItemRecomputeSalary_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var recomputeForm = new RecomputeForm(null))
            {
                if (recomputeForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    RefreshData();
                    GuiUtil.ShowInfoMessage(this, Resources.RecomputationSalarySuccessText, Brarovo.GuiCommon.Properties.Resources.InformationMessageCaption);
                }
            }
        }

        /// <summary>
        /// The five payment items are recalculated every time the menu opens. They are enabled only
        /// if at least one row carries an employee id and the current user may pay employees. The
        /// recompute item is never disabled here.
        /// </summary>
        private void buttonActions_Click(object sender, EventArgs e)
        {
             barButtonIssueMoney.Enabled
                = barButtonItemPaySalary.Enabled
                  = barButtonItemPostEarning.Enabled
                    = barButtonItemRetain.Enabled
                      = barButtonItemPayAdvance.Enabled
                        = GetSelectedUsers().Any() && Permission.CAN_PAY_TO_EMPLOYEES.IsAllowedForCurrentUser;
            popupMenuActions.PopupUnder(buttonActions.Parent, buttonActions);
        }

        /// <summary>
        /// Built fresh on every right-click. The payment items follow the same rule as the actions
        /// popup, while the card and report items require exactly one distinct employee. The click
        /// lambdas call GetSelectedUsers again, so they act on the selection at click time.
        /// </summary>
        private void reportControl_ShowContexMenu(object sender, PopupMenuShowingEventArgs e, BrarovoReport report, ReportRow row, DataSetColumn column)
        {
            var canPayAdvances = Permission.CAN_PAY_TO_EMPLOYEES.IsAllowedForCurrentUser;
            var employeesCount = GetSelectedUsers().Count;

            e.Menu.Items.Add(new DXMenuItem(Resources.SalaryReportGridPayAdvanceMenuItemCaption, (s, eventArgs) => this.ShowAdvanceDialog())
            {
                Enabled = employeesCount > 0 && canPayAdvances
            });
            e.Menu.Items.Add(new DXMenuItem(Resources.SalaryReportGridPaySalaryMenuItemCaption, (s, eventArgs) => this.ShowPostSalaryDialog())
            {
                Enabled = employeesCount > 0 && canPayAdvances
            });
            e.Menu.Items.Add(new DXMenuItem(Resources.SalaryReportGridIssueMoneyMenuItemCaption, (s, eventArgs) => this.ShowIssueMoneyDialog())
            {
                Enabled = employeesCount > 0 && canPayAdvances
            });
            e.Menu.Items.Add(new DXMenuItem(barButtonItemPostEarning.Caption, (s, eventArgs) => this.ShowPostEarningDialog())
            {
                Enabled = employeesCount > 0 && canPayAdvances
            });
            e.Menu.Items.Add(new DXMenuItem(barButtonItemRetain.Caption, (s, eventArgs) => this.ShowPenalizeDialog())
            {
                Enabled = employeesCount > 0 && canPayAdvances
            });

            // A selection of several rows that all belong to one employee still counts as one, so
            // this item stays enabled.
            e.Menu.Items.Add(new DXMenuItem(Resources.SalaryReportGridContextMenuItemCaptionEmployeeCard, (s, eventsArgs) => OpenEmployeeCard(GetSelectedUsers().First().Key)) { Enabled = employeesCount == 1, BeginGroup = true });
            // Also disabled when that employee has no MainRole, so OpenRoleCard never receives
            // null from this item.
            e.Menu.Items.Add(new DXMenuItem(Resources.SalaryReportGridContextMenuItemCaptionRoleCard, (s, eventsArgs) => OpenRoleCard(GetSelectedUsers().First().Key.MainRole)) { Enabled = employeesCount == 1 && GetSelectedUsers().First().Key.MainRole != null });
            e.Menu.Items.Add(new DXMenuItem(Resources.SalaryReportGridContextMenuItemCaptionUserReport, (s, eventsArgs) => OpenUserReport(GetSelectedUsers().First().Key)) { Enabled = employeesCount == 1 });
            // The same wrapper item is added to each new menu, so choosing a format here rebuilds
            // the report through the FormatSelected handler.
            e.Menu.Items.Add(menuScaleItemWrapper.MenuItem);
        }

        private void barButtonItemPayAdvance_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowAdvanceDialog();

        }

        private void barButtonItemPaySalary_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowPostSalaryDialog();
        }

        private void barButtonItemPostEarning_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowPostEarningDialog();
        }

        private void barButtonItemRetain_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowPenalizeDialog();
        }

        /// <summary>
        /// Only banded-column drags with banded drop info are checked. When the view has more than
        /// one band, dropping into the first band is marked invalid; with a single band, any drop
        /// is allowed.
        /// </summary>
        private void MainView_DragObjectOver(object sender, DragObjectOverEventArgs e) 
        {
            BandedColumnPositionInfo info = e.DropInfo as BandedColumnPositionInfo; 
            BrarovoBandedGridColumn column = e.DragObject as BrarovoBandedGridColumn; 
            if (info == null || column == null) 
                return; 
            if(this.reportSalary.MainView.Bands.Count > 1 && info.Band == this.reportSalary.MainView.Bands[0]) { 
                info.Valid = false; 
            } 
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container, which owns the popup menu and bar manager, before the
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter table (period and export/refresh in row 0; department and show-all in
        /// row 1) and the hidden bar manager that backs the actions popup. It also subscribes the
        /// refresh button to the period and department controls, not the show-all checkbox, and
        /// attaches the grid's context-menu handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryReportGrid));
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap2 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.cbDepartment = new BrarovoCorporativeObjectsChooser();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.sbResfresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.chkShowAllUsers = new System.Windows.Forms.CheckBox();
            this.reportSalary = new Brarovo.UI.Common.ReportControl();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonIssueMoney = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecomputeSalary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPayAdvance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPaySalary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPostEarning = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRetain = new DevExpress.XtraBars.BarButtonItem();
            this.barSalaryReportActions = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSalaryReportActions)).BeginInit();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanel.SetColumnSpan(this.periodControl, 2);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // cbDepartment
            // 
            resources.ApplyResources(this.cbDepartment, "cbDepartment");
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDepartment.Properties.Buttons"))))});
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.sbResfresh, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonActions, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelDepartment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.cbDepartment, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.chkShowAllUsers, 2, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // sbResfresh
            // 
            resources.ApplyResources(this.sbResfresh, "sbResfresh");
            this.sbResfresh.Name = "sbResfresh";
            subscribedControlWrap1.SubscribedControl = this.periodControl;
            subscribedControlWrap2.SubscribedControl = this.cbDepartment;
            this.sbResfresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap1,
        subscribedControlWrap2};
            this.sbResfresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.sbResfresh.Click += new System.EventHandler(this.sbResfresh_Click);
            // 
            // buttonActions
            // 
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Image = global::Brarovo.UI.Properties.Resources.Down;
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.buttonActions.Name = "buttonActions";
            this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelDepartment.Name = "labelDepartment";
            // 
            // chkShowAllUsers
            // 
            resources.ApplyResources(this.chkShowAllUsers, "chkShowAllUsers");
            this.tableLayoutPanel.SetColumnSpan(this.chkShowAllUsers, 2);
            this.chkShowAllUsers.Name = "chkShowAllUsers";
            this.chkShowAllUsers.UseVisualStyleBackColor = true;
            // 
            // reportSalary
            // 
            this.reportSalary.BestFit = false;
            this.reportSalary.ColumnsRemovingAvailable = false;
            resources.ApplyResources(this.reportSalary, "reportSalary");
            this.reportSalary.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.FIRST_AND_LAST;
            this.reportSalary.Name = "reportSalary";
            this.reportSalary.SameWidth = false;
            this.reportSalary.ShowArrows = true;
            this.reportSalary.ShowContexMenu += this.reportControl_ShowContexMenu;
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIssueMoney),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRecomputeSalary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPayAdvance),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPaySalary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPostEarning),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRetain)});
            this.popupMenuActions.Manager = this.barSalaryReportActions;
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // barButtonIssueMoney
            // 
            resources.ApplyResources(this.barButtonIssueMoney, "barButtonIssueMoney");
            this.barButtonIssueMoney.Id = 1;
            this.barButtonIssueMoney.Name = "barButtonIssueMoney";
            this.barButtonIssueMoney.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIssueMoney_ItemClick);
            // 
            // barButtonItemRecomputeSalary
            // 
            resources.ApplyResources(this.barButtonItemRecomputeSalary, "barButtonItemRecomputeSalary");
            this.barButtonItemRecomputeSalary.Id = 3;
            this.barButtonItemRecomputeSalary.Name = "barButtonItemRecomputeSalary";
            this.barButtonItemRecomputeSalary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecomputeSalary_ItemClick);
            // 
            // barButtonItemPayAdvance
            // 
            resources.ApplyResources(this.barButtonItemPayAdvance, "barButtonItemPayAdvance");
            this.barButtonItemPayAdvance.Id = 4;
            this.barButtonItemPayAdvance.Name = "barButtonItemPayAdvance";
            this.barButtonItemPayAdvance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPayAdvance_ItemClick);
            // 
            // barButtonItemPaySalary
            // 
            resources.ApplyResources(this.barButtonItemPaySalary, "barButtonItemPaySalary");
            this.barButtonItemPaySalary.Id = 5;
            this.barButtonItemPaySalary.Name = "barButtonItemPaySalary";
            this.barButtonItemPaySalary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPaySalary_ItemClick);
            // 
            // barButtonItemPostEarning
            // 
            resources.ApplyResources(this.barButtonItemPostEarning, "barButtonItemPostEarning");
            this.barButtonItemPostEarning.Id = 6;
            this.barButtonItemPostEarning.Name = "barButtonItemPostEarning";
            this.barButtonItemPostEarning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPostEarning_ItemClick);
            // 
            // barButtonItemRetain
            // 
            resources.ApplyResources(this.barButtonItemRetain, "barButtonItemRetain");
            this.barButtonItemRetain.Id = 7;
            this.barButtonItemRetain.Name = "barButtonItemRetain";
            this.barButtonItemRetain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRetain_ItemClick);
            // 
            // barSalaryReportActions
            // 
            this.barSalaryReportActions.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barSalaryReportActions.DockControls.Add(this.barDockControlTop);
            this.barSalaryReportActions.DockControls.Add(this.barDockControlBottom);
            this.barSalaryReportActions.DockControls.Add(this.barDockControlLeft);
            this.barSalaryReportActions.DockControls.Add(this.barDockControlRight);
            this.barSalaryReportActions.Form = this;
            this.barSalaryReportActions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonIssueMoney,
            this.barButtonItemRecomputeSalary,
            this.barButtonItemPayAdvance,
            this.barButtonItemPaySalary,
            this.barButtonItemPostEarning,
            this.barButtonItemRetain});
            this.barSalaryReportActions.MaxItemId = 8;
            this.barSalaryReportActions.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.Visible = false;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            this.bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // SalaryReportGrid
            // 
            this.Controls.Add(this.reportSalary);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(694, 37);
            this.Name = "SalaryReportGrid";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSalaryReportActions)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
