/*
 * Builds and shows a counteragent summary report for employees, suppliers or clients, depending on
 * the mode given at construction. From a cell the user can drill into the cash book, or open a
 * verification act for the focused counteragent. The constructor sets up the filters and handlers,
 * and both the refresh button and the hosting tab lead to LoadData. LoadData picks the service
 * call for the mode, stores the returned report in a field and rebuilds the grid. DoRefresh wraps
 * LoadData so the focused counteragent and account column survive a reload. The cell handlers and
 * the verification button read the stored report, so they depend on a load having happened first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Properties;
using Brarovo.UI.VerificationAct;
using Counteragent = Brarovo.Data.User;

namespace Brarovo.UI
{
    public partial class CounteragentSummaryReportControl : XtraUserControl
    {
        /// <summary>
        /// Snapshot of the role selector's selection, taken once in the constructor.
        /// </summary>
        private List<object> selectedRoles;
        /// <summary>
        /// Fixed at construction; it decides which service call LoadData makes and whether the
        /// employee filters are shown.
        /// </summary>
        private CounteragentSummaryReportMode mode;
        /// <summary>
        /// Last report returned by the service; null until the first successful load, and replaced
        /// only when a later call succeeds.
        /// </summary>
        private CounteragentSummaryReport report;

        public CounteragentSummaryReportControl(CounteragentSummaryReportMode reportMode)
        {
            InitializeComponent();

            mode = reportMode;
            // The role filter and the grouping check live on panelEmployee, so supplier and client
            // reports hide them.
            panelEmployee.Visible = reportMode == CounteragentSummaryReportMode.EMPLOYEE;
            brarovoDateEdit.DateTime = DateTime.Now.Date;
            // Selector items are stored as object, so both handlers cast back to Role to show its
            // local name.
            listSelectorRole.ListCaptionHandler = role=>((Role)role).NameLocal;
            listSelectorRole.ButtonCaptionHandler = role=>((Role)role).NameLocal;
            if (reportMode == CounteragentSummaryReportMode.EMPLOYEE)
            {
                var roles = EntityManager.INSTANCE.GetAll<Role>();
                var roleObjects = new List<object>();
                foreach (var role in roles)
                {
                    roleObjects.Add(role);
                }
                // CompareRoles orders by local name, so roles appear alphabetically, and every
                // role starts out selected.
                roleObjects.Sort(CompareRoles);
                listSelectorRole.Data = roleObjects;
                listSelectorRole.SelectedData = listSelectorRole.Data;
            }
            SaveSelectedRoles();

            reportControl.CellPressEnter += reportControl_CellPressEnter;
            reportControl.CellDoubleClick += reportControl_CellDoubleClick;
            // OpenCashBook is guarded by the same AllowLink test, so whatever the grid offers as a
            // link is what a press or double click will open.
            reportControl.AllowLink += AllowLink;
            reportControl.MainView.FocusedDataRecordChanged += reportControl_FocusedDataRecordChanged;

            excelExportControl.DataSource = reportControl.GridControl;

            Load += CounteragentSummaryReportControl_Load;

            // With the employee panel hidden, the department panel is moved into its place.
            if (reportMode != CounteragentSummaryReportMode.EMPLOYEE)
            {
                panelDepartments.Location = panelEmployee.Location;
            }

            // Department choice is shown only for chains. The chooser is limited to departments
            // and starts with all of them checked, so the first load covers every department.
            if (CompanySetup.IsChain)
            {
                brarovoCorporativeObjectsChooser.AvailableTypes = new List<Type>{typeof(DepartmentEntity)};
                brarovoCorporativeObjectsChooser.CheckAll();
                brarovoCorporativeObjectsChooser.SetOneDepartmentReadOnlyMode(false);
                brarovoCorporativeObjectsChooser.Enabled = true;
                brarovoCorporativeObjectsChooser.Visible = true;
                labelDepartment.Visible = true;
            }
        }

        private void reportControl_FocusedDataRecordChanged(object sender, Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs e)
        {
            // The verification act needs a counteragent, so the button is disabled on any row that
            // does not resolve to one.
            btnCheckingForm.Enabled = GetFocusedCounteragent() != null;
        }

        private void CounteragentSummaryReportControl_Load(object sender, EventArgs e)
        {
            // Called on Load, after the constructor has already set the date, roles and
            // departments that the refresh button is subscribed to.
            activeButtonRefresh.NoChanged();
        }

        private void reportControl_CellPressEnter(Object sender, BrarovoReport brarovoReport, ReportRow row, DataSetColumn column)
        {
            OpenCashBook(row, column);
        }

        private void reportControl_CellDoubleClick(Object sender, BrarovoReport brarovoReport, ReportRow row, DataSetColumn column)
        {
            OpenCashBook(row, column);
        }

        private void activeButtonRefresh_Click(object sender, EventArgs e)
        {
            DoRefresh();
        }

        private void OpenCashBook(ReportRow row, DataSetColumn column)
        {
            // Stops on cells that are not of the summary report types, or whose row has no user
            // id.
            if(!AllowLink(report, row, column))
            {
                return;
            }
            var rowSummary = (CounteragentSummaryReportRow) row;
            var columnSummary = (CounteragentSummaryReportColumn) column;
            var counteragent = GetCounteragent(rowSummary);
            var account = columnSummary.Account;
            // Хак чтобы быстро перейти в движения по счету:
            // Определяем последнее обновление по счету, берем минимум от последнего обновления и даты отчета
            var asyncCallHelper = new AsyncCallHelper<DateTime?>(this);
            // For a total row no counteragent is passed, so the last update is looked up for the
            // account as a whole.
            var call = ServiceClientFactory.AccountingService.GetLastAccountUpdate(account, rowSummary.IsTotal ? null : counteragent);
            var fromDate = brarovoDateEdit.DateTime;
            // If the call fails or returns no date, the report date stays as the end point.
            if(asyncCallHelper.Call(call))
            {
                if(asyncCallHelper.Value.HasValue)
                {
                    var updateDate = asyncCallHelper.Value.Value;
                    fromDate = fromDate < updateDate ? fromDate : updateDate;
                }
            }
            // toDate is taken before fromDate is moved back, so the window runs from one month
            // before the chosen day to the day after it. For example, with the last update five
            // days before the report date, the window ends the day after that update.
            var toDate = fromDate.AddDays(1);
            fromDate = fromDate.AddMonths(-1);
            // Total rows open the account's cash book across all counteragents; other rows filter
            // it to this row's counteragent. Both pass the departments chosen in the filter.
            if (rowSummary.IsTotal)
            {
                FinanceCommonInstance.INSTANCE.OpenCashBook(account, fromDate, toDate, brarovoCorporativeObjectsChooser.GetDepartmentsToRequest());
            }
            else
            {
                FinanceCommonInstance.INSTANCE.OpenCashBook(account, counteragent, fromDate, toDate, brarovoCorporativeObjectsChooser.GetDepartmentsToRequest());
            }
        }

        private static bool AllowLink(BrarovoReport brarovoReport, ReportRow row, DataSetColumn column)
        {
            if (!(brarovoReport is CounteragentSummaryReport) || !(row is CounteragentSummaryReportRow) || !(column is CounteragentSummaryReportColumn))
            {
                return false;
            }
            // Only rows that carry a value in the report's user id column are linkable.
            return brarovoReport.GetGuid(row, ((CounteragentSummaryReport)brarovoReport).ColumnUserId) != null;
        }

        private Counteragent GetCounteragent(CounteragentSummaryReportRow row)
        {
            Counteragent counteragent = null;
            // The id is read from the stored report, so a report must already be loaded; a null id
            // gives a null counteragent.
            var userId = report.GetGuid(row, report.ColumnUserId);
            if (userId != null)
            {
                counteragent = EntityManager.INSTANCE.Get<Counteragent>(userId.Value);
            }
            return counteragent;
        }

        private Counteragent GetFocusedCounteragent()
        {
            Counteragent counteragent = null;
            // The report row is found by the focused data source row index, not the grid row
            // handle. An invalid focus, or a row of another type, gives null.
            if (reportControl.MainView.IsValidFocusedDataRow())
            {
                var row = report.Rows[reportControl.MainView.GetFocusedDataSourceRowIndex()] as CounteragentSummaryReportRow;
                if (row != null)
                {
                    counteragent = GetCounteragent(row);
                }
            }
            return counteragent;
        }

        private void SaveSelectedRoles()
        {
            selectedRoles = new List<object>();
            // Copies the items, so later changes in the selector do not alter the snapshot.
            selectedRoles.AddRange(listSelectorRole.SelectedData.Cast<object>());
        }

        private void DoRefresh()
        {
            // The focused counteragent id and account are captured before reloading, because
            // LoadData rebuilds the grid.
            Guid? focusedId = null;
            if (report != null)
            {
                var row = reportControl.CurrentRow as CounteragentSummaryReportRow;
                // Any exception while reading the id is swallowed; focus is then simply not
                // restored.
                try
                {
                    focusedId = report.GetGuid(row, report.ColumnUserId);
                }
                catch
                {
                }
            }
            Account focusedAccount = null;
            var column = reportControl.CurrentColumn as CounteragentSummaryReportColumn;
            if (column != null)
            {
                focusedAccount = column.Account;
            }
            // The view is kept only when the main view is a GridView; otherwise focus is not
            // restored.
            GridView view = null;
            if (reportControl.GridControl != null && reportControl.GridControl.MainView != null &&
                reportControl.GridControl.MainView is GridView)
            {
                view = (GridView) reportControl.GridControl.MainView;
            }
            LoadData();
            // Rows are matched by user id rather than by position, so focus follows the same
            // counteragent even if rows moved.
            if (focusedId != null)
            {
                var index = reportControl.GetDataSourceRowIndexByGuid(report.ColumnUserId, (Guid) focusedId);
                if (view != null)
                {
                    view.FocusedRowHandle = view.GetRowHandle(index);
                    if (focusedAccount != null)
                    {
                        // Columns are matched by their Account tag; if several match, the last one
                        // in column order wins.
                        foreach (GridColumn gridColumn in view.Columns)
                        {
                            var colReport = gridColumn.Tag as CounteragentSummaryReportColumn;
                            if (colReport != null && colReport.Account == focusedAccount)
                            {
                                view.FocusedColumn = gridColumn;
                            }
                        }
                    }
                }
            }
        }

        public bool LoadData()
        {
            // A null department list is passed to the service as null. An empty list means the
            // user unchecked every department.
            var departments = brarovoCorporativeObjectsChooser.GetDepartmentsToRequest();
            var checkedDepartments = departments == null ? null : departments.ToList();
            // Nothing is requested in that case. The previous report, if any, is emptied of rows
            // and rebuilt, and its export header is updated; false is returned either way.
            if (departments != null && departments.IsEmpty())
            {
                if (report != null)
                {
                    report.Rows.Clear();
                    reportControl.BuildReport(report);
                    excelExportControl.HeaderDetails = new string[] {labelDate.Text + ": " + brarovoDateEdit.Text};
                    FormatReport();
                    return false;
                }
                else
                {
                    return false;
                }
            }

            IServiceMethodCall<CounteragentSummaryReport> call;
            switch (mode)
            {
                case CounteragentSummaryReportMode.EMPLOYEE:
                    call = GetEmployeeReportCall(checkedDepartments);
                    break;
                case CounteragentSummaryReportMode.SUPPLIER:
                    call = GetSupplierReportCall(checkedDepartments);
                    break;
                case CounteragentSummaryReportMode.CLIENT:
                    call = GetClientReportCall(checkedDepartments);
                    break;
                default:
                    // Any mode other than the three handled throws, so a new mode needs its own
                    // case here.
                    throw new BrarovoException("Unknown mode "+mode);
            }
            var asyncCallHelper = new AsyncCallHelper<CounteragentSummaryReport>
            {
                Message = Resources.ChequeReportControlBuildingReport
            };
            // On failure, the stored report and the grid stay as they were and false is returned.
            // On success, the export header records the date as the date editor shows it.
            if (asyncCallHelper.Call(call))
            {
                report = asyncCallHelper.Value;
                reportControl.BuildReport(report);
                excelExportControl.HeaderDetails = new [] {labelDate.Text + ": " + brarovoDateEdit.Text};
            }
            else
            {
                return false;
            }
            FormatReport();
            return true;
        }

        private IServiceMethodCall<CounteragentSummaryReport> GetClientReportCall(List<DepartmentEntity> checkedDepartments)
        {
            return ServiceClientFactory.CounteragentSummaryReportsService.SelectClientSummaryReport(brarovoDateEdit.DateTime, checkedDepartments);
        }

        private IServiceMethodCall<CounteragentSummaryReport> GetSupplierReportCall(List<DepartmentEntity> checkedDepartments)
        {
            return ServiceClientFactory.CounteragentSummaryReportsService.SelectSupplierSummaryReport(brarovoDateEdit.DateTime, checkedDepartments);
        }

        private IServiceMethodCall<CounteragentSummaryReport> GetEmployeeReportCall(List<DepartmentEntity> checkedDepartments)
        {
            var callRoles = new HashSet<Role>();
            // The foreach casts each selected item to Role, and the set drops duplicates before
            // the call.
            foreach (Role role in listSelectorRole.SelectedData)
            {
                callRoles.Add(role);
            }
            // The grouping check is passed to the service as a flag.
            return ServiceClientFactory.CounteragentSummaryReportsService.SelectEmployeeSummaryReport(brarovoDateEdit.DateTime, callRoles, checkEditEmployeeGrouping.Checked, checkedDepartments);
        }

        private void FormatReport()
        {
            // Formatting is skipped while the grid has no view or no columns, as before the first
            // report.
            if (reportControl == null || reportControl.MainView == null || reportControl.MainView.Columns.Count < 1)
                return;
            GridView gridView = reportControl.MainView;
            gridView.BeginUpdate();
            try
            {
                GridColumn first = null;
                // Only visible columns count. The first one gets a 200 pixel width, a 120 minimum
                // and stays resizable; every later visible column is set to 150 with a 150
                // minimum.
                foreach (GridColumn col in gridView.Columns)
                {
                    if (col.Visible)
                    {
                        if (first == null)
                        {
                            first = col;
                            col.OptionsColumn.AllowSize = true;
                            col.MinWidth = 120;
                            col.Width = 200;
                        }
                        else
                        {
                            col.MinWidth = 150;
                            col.Width = 150;
                        }
                    }
                }
            }
            finally
            {
                // EndUpdate sits in finally so the view is not left in update mode if formatting
                // throws.
                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Returns true for the same instance, or when both lists hold roles with matching local
        /// names at each position after sorting. Any non-Role item makes the result false. Both
        /// lists are sorted in place, so callers see their order changed.
        /// </summary>
        private static bool IsEquals(List<object> list1, List<object> list2)
        {
            if (list1 == list2)
            {
                return true;
            }
            if (list1.Count != list2.Count)
            {
                return false;
            }
            list1.Sort(CompareRoles);
            list2.Sort(CompareRoles);
            for (var i = 0; i < list1.Count; i++)
            {
                var role1 = list1[i] as Role;
                var role2 = list2[i] as Role;
                if (role1 == null || role2 == null)
                {
                    return false;
                }
                if (role1.NameLocal != role2.NameLocal)
                {
                    return false;
                }
            }
            return true;
        }

        private static int CompareRoles(object x, object y)
        {
            if (x is Role && y is Role)
            {
                // Uses String.Compare with culture rules; any pair that is not two roles compares
                // as equal.
                return String.Compare(((Role) x).NameLocal, ((Role) y).NameLocal);
            }
            return 0;
        }

        private void btnCheckingForm_Click(object sender, EventArgs e)
        {
            // Opens or brings forward a verification act tab for the focused counteragent; nothing
            // happens on rows without one.
            var focusedCounteragent = GetFocusedCounteragent();
            if (focusedCounteragent != null)
            {
                TabManager.INSTANCE.AddOrSelectPage(new VerificationActTab(focusedCounteragent));
            }
        }
    }
}
