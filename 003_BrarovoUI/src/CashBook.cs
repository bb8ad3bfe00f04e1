/*
 * Shows an account's register records in a grid, lets the user add and edit custom transactions,
 * and saves them through the accounting service. SetData stores the user, account and period,
 * installs a CashBookView through SetView, which rebuilds the unbound grid columns from the view's
 * column list, and LoadData then refills the shared records list that is the grid's DataSource.
 * LoadData can put an incoming-balance row first and a blank editable row last. Grid events pass
 * cell reads and writes through the view's GetData and SetData, mark records Created or Modified,
 * and recompute running balances and the debit, credit and balance labels. Actions that open other
 * forms first call CanCloseSafely and reload afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using JetBrains.Annotations;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.BankStatements;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Printing;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.CashBookViewModes;
using Brarovo.UI.Printing;
using Brarovo.UI.Properties;
using Brarovo.Framework.Attributes.License;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    public partial class CashBook : XtraUserControl
    {
        /// <summary>
        /// Active display model; its Columns list is parallel to gvCashBook.Columns, so a view
        /// column at position i is grid column i with field name i.
        /// </summary>
        private CashBookView view;

        /// <summary>
        /// User whose records are loaded and who becomes the counteragent of new rows; it may be
        /// null.
        /// </summary>
        private User user;

        /// <summary>
        /// Set only by the payroll overload of SetData; while it is non-null, LoadData fetches
        /// records by payroll instead of by department.
        /// </summary>
        private Payroll payroll;

        /// <summary>
        /// Account whose register is shown; its IsEditableCashBook flag gates saving, the blank
        /// row, the Save button and grid editing.
        /// </summary>
        private Account account;

        /// <summary>
        /// Period that is loaded. SetData replaces it only with an interval whose two ends both lie
        /// after MinDate; otherwise the previous value stays.
        /// </summary>
        private DateInterval dateInterval;

        /// <summary>
        /// Department completion shared by the three views' department editors; its soft filter
        /// limits the choices to the focused record's AllowedDepartments.
        /// </summary>
        private readonly ICompletionDataModel departmentCompletion;

        /// <summary>
        /// The three view instances listed in cbView; SetView selects the entry whose runtime type
        /// matches the view passed in.
        /// </summary>
        private readonly CashBookDefaultView defaultView;

        private readonly CashBookExtendedView extendedView;

        private readonly CashBookUserDetailsView userDetailsView;

        /// <summary>
        /// Id of the row that RestoreFocusPosition should refocus; Guid.Empty means the last row.
        /// </summary>
        private Guid focusedRowId = Guid.Empty;

        /// <summary>
        /// Opening balance for the period as returned by the service; it starts the running balance
        /// in CalculationForCurrentGridView.
        /// </summary>
        private decimal incomingBalance;

        private bool firstPaint = true;

        /// <summary>
        /// Distance between the focused row and the top visible row, kept so RestoreFocusPosition
        /// can scroll to the same place.
        /// </summary>
        private int focusedRowIndexFromTop;

        [UsedImplicitly]
        private int focusedColumnIndex;

        /// <summary>
        /// Reentrancy guard: gvCashBook_ColumnFilterChanged sets a new FilterInfo, which raises the
        /// same event again.
        /// </summary>
        private bool columnFilterChangedProcessing;

        /// <summary>
        /// Synthetic first row made by AddIncomingBalanceRow; UpdateIncomingBalanceComment relabels
        /// it and UpdateBalancesForRows skips it.
        /// </summary>
        private AccountRegisterRecord incomingBalanceRecord;

        /// <summary>
        /// Department and counteragent chosen as balance filters. While either is set, the
        /// FilteredBalance values are recomputed for that subset; BuildColumnsView resets both to
        /// null.
        /// </summary>
        private DepartmentEntity currentDepartmentFilter;

        private User currentCounteragentFilter;

        /// <summary>
        /// Set after a non-empty copy; until then the context menu offers no Paste item.
        /// </summary>
        private bool dataCopiedToClipboard;

        /// <summary>
        /// Backing list of the grid. Indexes here are data-source indexes, not row handles, so code
        /// converts with GetDataSourceRowIndex and GetRowHandle.
        /// </summary>
        private readonly List<AccountRegisterRecord> records = new List<AccountRegisterRecord>();

        /// <summary>
        /// Completion editors made by BuildColumnsView for columns that have a data model; they are
        /// tracked so the next rebuild can unsubscribe them and remove them from the grid.
        /// </summary>
        private readonly List<RepositoryItemBrarovoCompletion> columnEditors = new List<RepositoryItemBrarovoCompletion>();

        public string Caption { get; set; }

        public ICompletionDataModel DepartmentCompletion
        {
            get
            {
                return departmentCompletion;
            }
        }

        public DateTime DateFrom
        {
            get
            {
                return periodControl.DateFrom;
            }
        }

        public DateTime DateTo
        {
            get
            {
                return periodControl.DateTo;
            }
        }

        public CashBook()
        {
            // Designer mode stops right after the layout is built, so no data models or service
            // objects are created there.
            InitializeComponent();
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);
            rcType.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyTransactionType(TransactionType.VALUES, Resources.CashBookAll);
            // The soft filter allows every department when no row is focused or the focused record
            // has no AllowedDepartments list.
            departmentCompletion = BrarovoCompletionModels.INSTANCE.CreateDepartmentsWithSoftFilters(true, d =>
            {
                var row = gvCashBook.GetFocusedRow<AccountRegisterRecord>();

                return row == null || row.AllowedDepartments == null || row.AllowedDepartments.Contains(d);
            });
            defaultView = new CashBookDefaultView(departmentCompletion);
            extendedView = new CashBookExtendedView(departmentCompletion);
            userDetailsView = new CashBookUserDetailsView(departmentCompletion);
            // Default period: from one month before the business start of the current moment up to
            // one tick before that start.
            var currentMonthStart = DateTimeUtils.BusinessStartDateTime(DateTime.Now);
            dateInterval = new DateInterval(currentMonthStart.AddMonths(-1), currentMonthStart.AddTicks(-1));
            // Print-warrant visibility depends on a licensed module; Excel export is enabled only
            // when Excel is installed.
            cashBookActionsControl.ButtonPrintWarrant.Visibility = Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent(LicenseProductCode.BRARATRO_CAFE_21074002).ToBarItemVisibility();
            cashBookActionsControl.ExportToExcelItem.Enabled = ExcelHelper.ExcelInstalled();
            defaultView.SetName(Resources.CashBookStandard);
            extendedView.SetName(Resources.CashBookExtended);
            userDetailsView.SetName(Resources.CashBookShortcut);
            cbView.Properties.Items.Add(defaultView);
            cbView.Properties.Items.Add(extendedView);
            cbView.Properties.Items.Add(userDetailsView);
            rdeDateRepositoryEditor.ValidateOnEnterKey = false;
            rdeDateTimeRepositoryEditor.ShowClear = false;
            rdeDateTimeRepositoryEditor.ValidateOnEnterKey = false;
            sbSave.Enabled = false;
            // The clipboard hooks decide whether a copy may start, whether Paste becomes
            // available, and how pasted rows turn into new records.
            gcCashBook.Clipboard.BeforeCopyToClipBoard += OnCopingToClipboard;
            gcCashBook.Clipboard.AfterCopyToClipBoard += OnCopyToClipboard;
            gcCashBook.Clipboard.AfterPasteFromClipBoard += OnPastFromClipboard;
            gcCashBook.UpdateSettings();
        }

        /// <summary>
        /// Сохраняет позицию, куда должен перейти фокус после обновления данных в браузере по окончании редактирования
        /// </summary>
        /// <param name="beforeDelete">Удаление или обновление</param>
        public void StoreFocusPosition(bool beforeDelete)
        {
            // A negative handle means no data row is focused (for example a group or new-item
            // row), so the stored position is left as it was.
            if (gvCashBook.FocusedRowHandle < 0)
            {
                return;
            }
            // When the last row is focused the target becomes Guid.Empty, which
            // RestoreFocusPosition treats as "focus the last row"; this also makes the ternary
            // below always add 1.
            if (gvCashBook.FocusedRowHandle == gvCashBook.RowCount - 1)
            {
                focusedRowId = Guid.Empty;
                return;
            }
            int preferredRowHandle;
            // Example with 10 rows, focused handle 3 and top row 1: for an update the target is
            // handle 3 and the offset 2; before a delete the target is handle 4 (the row that will
            // move up) and the offset 0.
            if (beforeDelete)
            {
                preferredRowHandle = gvCashBook.FocusedRowHandle + (gvCashBook.FocusedRowHandle < gvCashBook.RowCount - 1 ? 1 : 0);
                focusedRowIndexFromTop = 0;
            }
            else
            {
                preferredRowHandle = gvCashBook.FocusedRowHandle;
                focusedRowIndexFromTop = gvCashBook.FocusedRowHandle - gvCashBook.TopRowIndex;
            }
            var preferredRowIndex = gvCashBook.GetDataSourceRowIndex(preferredRowHandle);
            // Out-of-range indexes fall back to Guid.Empty, which makes RestoreFocusPosition go to
            // the last row.
            if (preferredRowIndex >= 0 && preferredRowIndex < records.Count)
            {
                var preferredRecord = records[preferredRowIndex];
                focusedRowId = preferredRecord.Id.GetValueOrFakeDefault();
            }
            else
            {
                focusedRowId = Guid.Empty;
            }
        }

        /// <summary>
        /// После обновления данных в браузере по сохраненным данным о фокусе (см. <see cref="StoreFocusPosition"/>)
        /// устанавливает фокус на новую строку. Перед вызовом должен быть вызван <see cref="StoreFocusPosition"/>
        /// </summary>
        public void RestoreFocusPosition()
        {
            // The id is looked up again in the reloaded list, because row handles and data indexes
            // change after a reload.
            if (focusedRowId != Guid.Empty)
            {
                var indexToFocus = records.FindIndex(0, records.Count, a => a.Id.GetValueOrFakeDefault().Equals(focusedRowId));
                // FindIndex gives -1 when the id is gone; if that maps to a negative handle, focus
                // falls back to the last row.
                if (gvCashBook.GetRowHandle(indexToFocus) >= 0)
                {
                    gvCashBook.FocusedRowHandle = gvCashBook.GetRowHandle(indexToFocus);
                    // The top row is clamped at 0; for example with focused handle 5 and a stored
                    // offset of 7 the top row becomes 0.
                    gvCashBook.TopRowIndex = gvCashBook.FocusedRowHandle - focusedRowIndexFromTop >= 0 ? gvCashBook.FocusedRowHandle - focusedRowIndexFromTop : 0;
                }
                else
                {
                    gvCashBook.FocusedRowHandle = gvCashBook.RowCount - 1;
                    gvCashBook.TopRowIndex = gvCashBook.RowCount - 1;
                }
            }
            else
            {
                gvCashBook.FocusedRowHandle = gvCashBook.RowCount - 1;
                gvCashBook.TopRowIndex = gvCashBook.RowCount - 1;
            }
            //Необходимо, чтобы фокус гарантированно не встал в графу комментария,
            //для этого делаем так, чтобы первоначальный фокус точно встал в графу времени
            gvCashBook.FocusedColumn = gvCashBook.Columns.Count > 0 ? gvCashBook.Columns[0] : null;
            // The detour through column 1 makes the final assignment to column 0 a change, so
            // gvCashBook_FocusedColumnChanged recomputes AllowEdit for it.
            gvCashBook.FocusedColumn = gvCashBook.Columns.Count > 1 ? gvCashBook.Columns[1] : null;
            gvCashBook.FocusedColumn = gvCashBook.Columns.Count > 0 ? gvCashBook.Columns[0] : null;
        }

        public void SetFocus()
        {
            gvCashBook.Focus();
        }

        public void ReloadCashBook()
        {
            // Reloads with the stored user, account and period, then recomputes totals for the
            // rows left visible by the current filter.
            LoadData(user, account, dateInterval);
            CalculationForCurrentGridView();
        }

        public void SaveEnabled()
        {
            sbSave.Enabled = account.IsEditableCashBook;
        }

        public bool SetData(User user, Payroll payroll)
        {
            this.payroll = payroll;
            // The payroll overload always shows the employee current liabilities account over the
            // payroll's own dates.
            return SetData(user, CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities, new DateInterval(payroll.DateFrom, payroll.DateTo));
        }

        public bool SetData(User user, Account account, DateInterval dateInterval)
        {
            // A new CashBookDefaultView is created here instead of reusing defaultView; SetView
            // matches the combo entry by type, so cbView still shows the standard view.
            return SetData(user, account, dateInterval, (CashBookView)new CashBookDefaultView(departmentCompletion));
        }

        public bool SetData(User user, Account account, DateInterval dateInterval, CashBookView view)
        {
            this.user = user;
            //Filter by account filter
            this.account = account;
            view.SetTargetAccount(account);
            // Bank statement export applies only to cash accounts.
            buttonExportBankStatements.Visible = account != null && account.Type == AccountType.CASH;
            //Filter by period
            if (dateInterval != null && dateInterval.From.GetValueOrFakeDefault() > DateTimeUtils.MinDate
                && dateInterval.To.GetValueOrFakeDefault() > DateTimeUtils.MinDate)
            {
                this.dateInterval = dateInterval;
            }

            periodControl.DateFrom = this.dateInterval.From.GetValueOrFakeDefault();
            periodControl.DateTo = this.dateInterval.To.GetValueOrFakeDefault();
            //Загрузка данных.
            gcCashBook.DataSource = records;
            // The combo handlers are detached while SetView selects the matching item, so that
            // selection neither prompts about unsaved changes nor starts a second reload.
            cbView.EditValueChanging -= cbView_EditValueChanging;
            cbView.EditValueChanged -= cbView_EditValueChanged;
            SetView(view);
            cbView.EditValueChanging += cbView_EditValueChanging;
            cbView.EditValueChanged += cbView_EditValueChanged;
            // This must come after SetView, since BuildColumnsView clears currentDepartmentFilter;
            // with one working department that department becomes the balance filter and LoadData
            // then calls UpdateBalances.
            var departments = MultiDepartments.Instance.WorkingDepartments.ToArray();
            if (departments.Length == 1)
            {
                currentDepartmentFilter = departments.First();
            }
            if (account != null)
            {
                // If loading fails, the call returns false before the action buttons and
                // editability are updated.
                if (!LoadData(user, account, this.dateInterval))
                {
                    return false;
                }
                SetCaption();
                CalculationForCurrentGridView();
                gvCashBook.RefreshData();
                gcCashBook.RefreshDataSource();
            }

            var isEditableCashBook = account.IsEditableCashBook;

            // Penalty and bonus are offered only on the employee liabilities account, with an
            // editable register and the pay-to-employees permission.
            cashBookActionsControl.SetPenaltyItem.Enabled = isEditableCashBook && account.Equals(CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities) && Permission.CAN_PAY_TO_EMPLOYEES.IsAllowedForCurrentUser;
            cashBookActionsControl.SetBonusItem.Enabled = isEditableCashBook && account.Equals(CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities) && Permission.CAN_PAY_TO_EMPLOYEES.IsAllowedForCurrentUser;
            cashBookActionsControl.ButtonIssueMoney.Enabled = isEditableCashBook && account != null && account.Type == AccountType.CASH;
            cashBookActionsControl.ButtonRecieveMoney.Enabled = isEditableCashBook && account != null && account.Type == AccountType.CASH;
            // This value is overwritten a few lines below by the manual call to
            // gvCashBook_FocusedDataRecordChanged, which enables printing only for PAYOUT and
            // PAYIN records.
            cashBookActionsControl.ButtonPrintWarrant.Enabled = account != null && account.Type == AccountType.CASH;
            cashBookActionsControl.RecomputeItem.Enabled = account.Equals(CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities);
            cashBookActionsControl.СhangeAccountItem.Enabled = Permission.CAN_ACCESS_FINANCES.IsAllowedForCurrentUser;
            gvCashBook.OptionsBehavior.Editable = isEditableCashBook;
            //Установка фокуса
            gcCashBook.Focus();
            gvCashBook.Focus();
            //Устанавливаем фокус на новую запись и включаем редактор.
            gvCashBook.FocusedRowHandle = gvCashBook.RowCount - 1;
            // The handler is called directly so column editability and the print button reflect
            // the last row even if setting FocusedRowHandle raised no change event.
            var args = new FocusedDataRecordChangedEventArgs(gvCashBook.GetFocusedDataRow(), gvCashBook.FocusedRowHandle);
            gvCashBook_FocusedDataRecordChanged(this, args);
            //Смещаем вниз без анимации
            gvCashBook.TopRowIndex = gvCashBook.RowCount;
            return true;
        }

        public void SetTransactionType(TransactionType type)
        {
            rcType.EditValue = type;
        }

        public void FilterByGroup(CashBookUserTransactionGroup group)
        {
            // DEBIT keeps records with a negative Sum and CREDIT keeps zero or positive ones; any
            // other group leaves the list empty. The shared records list is replaced in place, so
            // the grid sees the change after RefreshDataSource.
            var filteredRecords = new List<AccountRegisterRecord>();

            foreach (var record in records)
            {
                switch (group)
                {
                    case CashBookUserTransactionGroup.DEBIT:
                        if (record.Sum.GetValueOrFakeDefault() < 0)
                        {
                            filteredRecords.Add(record);
                        }
                        break;
                    case CashBookUserTransactionGroup.CREDIT:
                        if (record.Sum.GetValueOrFakeDefault() >= 0)
                        {
                            filteredRecords.Add(record);
                        }
                        break;
                }
            }

            records.Clear();
            records.AddRange(filteredRecords);
            gcCashBook.RefreshDataSource();
            CalculationForCurrentGridView();
        }

        /// <summary>
        /// Ставит фокус на запись с указанным id в браузере
        /// и выделяет эту запись
        /// </summary>
        public void FocusAndSelectRow(Guid id)
        {
            // The data index is converted to a row handle, because filtering or sorting can make
            // the two differ; a record hidden by a filter yields an invalid handle and nothing
            // changes.
            var index = records.FindIndex(0, r => r.Id.GetValueOrDefault() == id);
            var rowHandle = gvCashBook.GetRowHandle(index);
            if (gvCashBook.IsValidDataRow(rowHandle))
            {
                gvCashBook.SetFocusedRow(rowHandle);
                // Leaving one row above the target visible keeps the selected record from sitting
                // at the very top edge.
                gvCashBook.TopRowIndex = rowHandle - 1;
                gvCashBook.SelectRow(rowHandle);
            }
        }

        /// <summary>
        /// Проверяет наличие несохраненных изменений и при необходимости предлагает их сохранить
        /// </summary>
        public bool CanCloseSafely()
        {
            // Without unsaved rows, closing goes ahead without a prompt.
            if (!HasCreatedOrModified())
            {
                return true;
            }
            var result = GuiUtil.ShowYesNоCancelMessageBox(this, Resources.CashBookSaveChanges);
            switch (result)
            {
                // Yes closes only if saving succeeds; No leaves the changes in records until the
                // next reload replaces them; Cancel stops the caller.
                case DialogResult.Yes:
                    return TrySaveCashBook();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    return true;
            }
        }

        public void SetSumInEditState()
        {
            // Picks the column by position, so the active view must have at least six columns.
            gvCashBook.FocusedColumn = gvCashBook.Columns[5];
        }

        /// <summary>
        /// Сравнивает записи по дате
        /// </summary>
        private static int CompareAccountRegisterRecordByDate(AccountRegisterRecord x, AccountRegisterRecord y)
        {
            // Null records sort before all others, and two nulls are equal.
            if (x == null)
            {
                return y == null ? 0 : -1;
            }
            if (y == null)
            {
                return 1;
            }
            DateTime temp;
            // Only the calendar day of Date is compared; ties use the full DateSecondary. Example:
            // x on 10 May 18:00 with secondary 10:00 and y on 10 May 09:00 with secondary 11:00
            // give the same day, so x sorts first by its earlier secondary time.
            var result = (temp = x.Date.GetValueOrFakeDefault().Date).CompareTo(y.Date.GetValueOrFakeDefault().Date);
            if (result == 0)
            {
                result = (temp = x.DateSecondary.GetValueOrFakeDefault()).CompareTo(y.DateSecondary.GetValueOrFakeDefault());
            }
            return result;
        }

        /// <summary>
        /// Переход к ячейке, расположенной в строке rowHandle после column
        /// </summary>
        private void FocusNextColumn(GridColumn column, int rowHandle)
        {
            // Finds the given column, then moves to the next visible column after it that
            // IsEditable allows in the same row and opens its editor.
            for (var i = 0; i < gvCashBook.Columns.Count; i++)
            {
                if (gvCashBook.Columns[i] != column)
                {
                    continue;
                }
                var applyChanges = true;
                for (var j = i + 1; j < gvCashBook.Columns.Count; j++)
                {
                    if (!gvCashBook.Columns[j].Visible || !IsEditable(gvCashBook.Columns[j], rowHandle))
                    {
                        continue;
                    }

                    gvCashBook.FocusedColumn = gvCashBook.Columns[j];
                    gvCashBook.ShowEditor();
                    applyChanges = false;
                    break;
                }
                if (!applyChanges)
                {
                    break;
                }
                // No editable column was left in the row: focus wraps to the first editable column
                // of the next row, or nothing happens when this is the last row.
                if (gvCashBook.RowCount <= rowHandle + 1)
                {
                    break;
                }
                // If the next row has no editable column either, the outer loop finds no further
                // match and ends without opening an editor.
                rowHandle++;
                gvCashBook.FocusedRowHandle = rowHandle;
                for (var j = 0; j < gvCashBook.Columns.Count; j++)
                {
                    if (!gvCashBook.Columns[j].Visible || !IsEditable(gvCashBook.Columns[j], rowHandle))
                    {
                        continue;
                    }
                    gvCashBook.FocusedColumn = gvCashBook.Columns[j];
                    gvCashBook.ShowEditor();
                    return;
                }
            }
        }

        #region Vew, filter and sorting

        private void SetView(CashBookView view)
        {
            // Entering the user details view drops the first record, which is where
            // AddIncomingBalanceRow puts the balance row; leaving it for another view puts the row
            // back, except for income or expense accounts.
            if (this.view != null && this.view.ToString() != string.Empty && view is CashBookUserDetailsView && records.Count > 0)
            {
                records.RemoveAt(0);
            }
            else if (this.view is CashBookUserDetailsView && !(view is CashBookUserDetailsView) && !IsPandLAccount(account))
            {
                AddIncomingBalanceRow(incomingBalance);
            }
            // The grid is refreshed before the columns are rebuilt, so the list change is visible
            // before BuildColumnsView clears and recreates the column set.
            gcCashBook.RefreshDataSource();
            view.SetTargetAccount(account);
            this.view = view;
            BuildColumnsView();
            foreach (CashBookView cashBookView in cbView.Properties.Items)
            {
                if (cashBookView.GetType() == view.GetType())
                {
                    cbView.SelectedItem = cashBookView;
                    break;
                }
            }
            // Column auto-width stays off, so the fixed widths set by BuildColumnsView are kept.
            gvCashBook.OptionsView.ColumnAutoWidth = false;
            Filter();
        }

        private void Filter()
        {
            // Every filter built here is placed on the transaction-type column, so one criteria
            // string there carries both the type filter and the text search.
            gvCashBook.ActiveFilter.BeginUpdate();
            gvCashBook.ActiveFilter.Clear();
            var transactionTypesGridColumn = GetTransactionTypeGridColumn();
            var balanceGridColumn = GetBalanceColumn();
            if (rcType.EditValue != null && rcType.EditValue as TransactionType != null)
            {
                var transactionType = rcType.EditValue as TransactionType;
                if (transactionType != null)
                {
                    // Example with field name 2 and a type name X: "[2] LIKE '%X%' OR [2] IS
                    // NULL", plus an IS NULL test on the balance column in the default view. Rows
                    // without a type, such as the incoming-balance row, stay visible; ADVANCE also
                    // matches CUSTOM rows.
                    var filter = string.Format("[{0}] LIKE '%{1}%' OR [{0}] IS NULL{2}{3}",
                                               transactionTypesGridColumn.FieldName,
                                               GridUtils.FormatToLikeFilter(transactionType.ToString()),
                                               balanceGridColumn != null ? string.Format(" OR [{0}] IS NULL", balanceGridColumn.FieldName) : String.Empty,
                                               transactionType == TransactionType.ADVANCE ? string.Format(" OR [{0}] LIKE '%{1}%'",
                                                   transactionTypesGridColumn.FieldName,
                                                   GridUtils.FormatToLikeFilter(TransactionType.CUSTOM.GetLocalShortName())) : String.Empty);
                    transactionTypesGridColumn.FilterInfo = new ColumnFilterInfo(filter);
                }
            }
            // The search keeps untyped and no-balance rows and any row where one searched column
            // contains the text; GridUtils.FormatToLikeFilter is applied to the typed text before
            // it goes into the LIKE pattern.
            if (!string.IsNullOrEmpty(teSearch.Text) && view.ColumnsSearched.Count > 0)
            {
                var filter = transactionTypesGridColumn != null ? "[" + transactionTypesGridColumn.FieldName + "] Is NULL" : String.Empty;
                if (balanceGridColumn != null)
                {
                    filter += " OR [" + balanceGridColumn.FieldName + "] IS NULL";
                }
                foreach (var searchedFilter in view.ColumnsSearched)
                {
                    var searchedGridColumn = GetGridColumn(searchedFilter);
                    filter += (filter != String.Empty ? " OR " : String.Empty) + "[" + searchedGridColumn.FieldName + "] LIKE '%" + GridUtils.FormatToLikeFilter(teSearch.Text) + "%'";
                }
                // When a type filter is already present, the search terms are ANDed with it in
                // parentheses, so both must hold.
                if (GetTransactionTypeGridColumn().FilterInfo != null && GetTransactionTypeGridColumn().FilterInfo.FilterString != String.Empty)
                {
                    filter = GetTransactionTypeGridColumn().FilterInfo.FilterString + " AND (" + filter + ")";
                }
                GetTransactionTypeGridColumn().FilterInfo = new ColumnFilterInfo(filter);
            }
            gvCashBook.ActiveFilter.EndUpdate();
            // Totals are recomputed because CalculationForCurrentGridView sums only the rows left
            // visible by the filter.
            CalculationForCurrentGridView();
        }

        private GridColumn GetTransactionTypeGridColumn()
        {
            // These getters translate a view column to its grid column; those for
            // default-view-only columns return null in the other views.
            return GetGridColumn(view.GetTransactionTypeColumn());
        }

        public GridColumn GetTransactionTypeShortNameGridColumn()
        {
            return GetGridColumn(view.GetTransactionTypeShortNameColumn());
        }

        private GridColumn GetDebitColumn()
        {
            return GetGridColumn(view.GetDebitColumn());
        }

        private GridColumn GetCreditColumn()
        {
            return GetGridColumn(view.GetCreditColumn());
        }

        private GridColumn GetBalanceColumn()
        {
            return !(view is CashBookDefaultView) ? null : GetGridColumn(((CashBookDefaultView)view).GetBalanceColumn());
        }

        private GridColumn GetAccountColumn()
        {
            return !(view is CashBookDefaultView) ? null : GetGridColumn(((CashBookDefaultView)view).GetAccountColumn());
        }

        private GridColumn GetDepartmentColumn()
        {
            return GetGridColumn(view.GetDepartmentColumn());
        }

        private GridColumn GetCounteragentFromColumn()
        {
            return !(view is CashBookDefaultView) ? null : GetGridColumn(((CashBookDefaultView)view).GetCounteragentFromColumn());
        }

        private GridColumn GetCounteragentToColumn()
        {
            var defaultView = view as CashBookDefaultView;
            return defaultView == null ? null : GetGridColumn(defaultView.GetCounteragentToColumn());
        }

        private GridColumn GetConceptionColumn()
        {
            return !(view is CashBookDefaultView) ? null : GetGridColumn(((CashBookDefaultView)view).GetConceptionColumn());
        }

        private GridColumn GetGridColumn(CashBookViewColumn column)
        {
            // Works by position, since BuildColumnsView adds grid columns in the same order as
            // view.Columns; a column not in the current view gives null.
            for (var i = 0; i < view.Columns.Count; i++)
            {
                if (view.Columns[i] == column)
                {
                    return gvCashBook.Columns[i];
                }
            }
            return null;
        }

        public CashBook ApplyDepartmentFilter([NotNull] ICollection<DepartmentEntity> departments)
        {
            // The Apply methods return this so several filters can be chained; each replaces the
            // filter of one column.
            return ApplyFilter(GetGridColumn(view.GetDepartmentColumn()), departments, department => department.NameLocal);
        }

        public CashBook ApplyConeptionFilter(ICollection<Conception> conceptions)
        {
            // These casts require the default view to be active; in another view the cast throws
            // InvalidCastException.
            return ApplyFilter(GetGridColumn(((CashBookDefaultView)view).GetConceptionColumn()), conceptions, conception => conception == null ? string.Empty : conception.NameLocal);
        }

        public CashBook ApplyCashFlowCategoryFilter(ICollection<CashFlowCategory> categories)
        {
            return ApplyFilter(GetGridColumn(((CashBookDefaultView)view).GetCashFlowCategoryColumn()), categories, category => category == null ? null : category.NameLocal);
        }

        public CashBook ApplyNumberFilter(ICollection<string> numbers)
        {
            return ApplyFilter(GetGridColumn(((CashBookDefaultView)view).GetNumberColumn()), numbers);
        }

        public CashBook ApplyTransactionTypeFilter(ICollection<TransactionType> transactionTypes)
        {
            return ApplyFilter(GetGridColumn(view.GetTransactionTypeShortNameColumn()), transactionTypes, transactionType => transactionType.LocalShortName);
        }

        /// <summary>
        /// Shows only rows whose credit column is above zero; for example in column 6 the criterion
        /// is "([6]&gt;0)". Without a credit column nothing changes.
        /// </summary>
        public void ApplyCreditFilter()
        {
            var column = GetGridColumn(view.GetCreditColumn());
            if (column == null)
            {
                return;
            }

            column.ClearFilter();
            gvCashBook.FocusedColumn = column;
            column.FilterInfo = new ColumnFilterInfo(string.Format("([{0}]>0)", column.FieldName));
        }

        #endregion // Vew, filter and sorting

        #region Save and other actions

        #region  Save

        private bool TrySaveCashBook()
        {
            // A read-only register still reports true after showing the error, so callers such as
            // CanCloseSafely go on with closing.
            var success = true;

            if (account.IsEditableCashBook)
            {
                var created = new List<AccountRegisterRecord>();
                var modified = new List<AccountRegisterRecord>();

                // Blank placeholder rows are skipped even when flagged as created.
                foreach (var record in records.Where(record => !record.IsEmptyRow && record.IsCreatedOrModified))
                {
                    // The first invalid record stops collection: the lists are cleared, so nothing
                    // is sent, the offending cell is focused, and a missing department also gets a
                    // message.
                    if (!IsValid(record))
                    {
                        created.Clear();
                        modified.Clear();
                        SetFocusForInvalidCell();
                        if (record.Department == null)
                        {
                            GuiUtil.ShowErrorMessage(this, Resources.DefineDepartmentMessageText);
                        }
                        success = false;
                        break;
                    }
                    if (record.Created)
                    {
                        created.Add(record);
                    }
                    else if (record.Modified)
                    {
                        modified.Add(record);
                    }
                }

                // Created and modified records go in one service call; after success their flags
                // are cleared, and after failure the flags stay, so a later save sends them again.
                if (created.Count > 0 || modified.Count > 0)
                {
                    var serviceCall = ServiceClientFactory.AccountingService.UpdateRegisterRecords(account, modified, created);
                    if (new AsyncCallHelper().Call(serviceCall))
                    {
                        foreach (var record in created)
                        {
                            record.Created = false;
                        }
                        foreach (var record in modified)
                        {
                            record.Modified = false;
                        }
                    }
                    else
                    {
                        success = false;
                    }
                }
            }
            else
            {
                GuiUtil.ShowErrorMessage(this, Resources.CashBookNoRightsToChangeInformation, Resources.ErrorMessageCaption);
            }
            return success;
        }

        public bool HasCreatedOrModified()
        {
            // Same test as the save loop: blank placeholder rows do not count as unsaved changes.
            return records.Any(r => r.IsCreatedOrModified && !r.IsEmptyRow);
        }

        private bool IsCreatedOrModifiedAndValid(AccountRegisterRecord r)
        {
            // Reads as (changed and valid) or not Editable, since && binds tighter than ||.
            return r.IsCreatedOrModified && IsValid(r) || !r.Editable;
        }

        private bool IsEditable(GridColumn column, int rowHandle)
        {
            if (column == null || rowHandle < 0)
            {
                return false;
            }
            // Editability depends on both row and column, so the column's AllowEdit is recomputed
            // whenever row or column focus moves.
            var recordIndex = gvCashBook.GetDataSourceRowIndex(rowHandle);
            var colIndex = column.AbsoluteIndex;
            if (recordIndex < 0 || recordIndex >= records.Count || colIndex < 0 || colIndex >= view.Columns.Count)
            {
                return false;
            }
            var columnAllowedByRecordFields = false;
            if (records[recordIndex].EditableFields != null)
            {
                columnAllowedByRecordFields =
                    records[recordIndex].EditableFields.Any(
                        field => field.Equals(view.Columns[colIndex].FieldNameOverridingEditability, StringComparison.InvariantCultureIgnoreCase));
            }
            // Since | binds tighter than &&, this is: view column editable AND (record editable OR
            // column named in the record's EditableFields) AND date not before the period start.
            // Example: a read-only record listing the column's override name is editable there if
            // its date is within the open period.
            return view.Columns[colIndex].Editable && records[recordIndex].Editable | columnAllowedByRecordFields && !DateTimeUtils.LessThanPeriodStart(records[recordIndex].Date.GetValueOrDefault());
        }

        private bool IsNeededAddNewRow(AccountRegisterRecord lastEdited)
        {
            // A blank row is added only after a valid changed edit and only when none exists;
            // otherwise the invalid cell is focused instead.
            if (IsValid(lastEdited) && lastEdited.IsCreatedOrModified)
            {
                return !HasEmptyRow();
            }
            SetFocusForInvalidCell();
            return false;
        }

        private bool IsPandLAccount(Account account)
        {
            // Income or expense accounts get no incoming-balance row and have their balance column
            // hidden.
            return account != null && account.Type != null && account.Type.Group == AccountTypeGroup.INCOME_EXPENSES;
        }

        private bool IsValid(AccountRegisterRecord record)
        {
            // Validity rules in order: the default view needs an account, a Sum of zero is invalid
            // whenever a view is set, and chain companies need a department.
            // SetFocusForInvalidCell checks in the same order.
            if (view is CashBookDefaultView && record.Account == null)
            {
                return false;
            }
            if (view != null && record.Sum.GetValueOrFakeDefault() == 0)
            {
                return false;
            }
            if (CompanySetup.IsChain && record.Department == null)
            {
                return false;
            }
            return true;
        }

        private bool HasEmptyRow()
        {
            return records.Any(r => r.IsEmptyRow);
        }

        private void SetFocusForInvalidCell()
        {
            //Ищем несохраняемую запись
            var invalidRecord = records.FirstOrDefault(r => r.IsCreatedOrModified && !IsValid(r));
            if (invalidRecord == null)
            {
                return;
            }
            if (view is CashBookDefaultView && invalidRecord.Account == null)
            {
                gcCashBook.RefreshDataSource();
                gvCashBook.FocusedRowHandle = gvCashBook.GetRowHandle(records.IndexOf(r => r == invalidRecord));
                gvCashBook.FocusedColumn = GetAccountColumn();
                gvCashBook.ShowEditor();
            }
            else if (view != null && invalidRecord.Sum.GetValueOrFakeDefault() == 0)
            {
                gcCashBook.RefreshDataSource();
                gvCashBook.FocusedRowHandle = gvCashBook.GetRowHandle(records.IndexOf(r => r == invalidRecord));
                gvCashBook.FocusedColumn = GetDebitColumn();
                gvCashBook.ShowEditor();
            }
            else if (CompanySetup.IsChain && invalidRecord.Department == null)
            {
                gcCashBook.RefreshDataSource();
                gvCashBook.FocusedRowHandle = gvCashBook.GetRowHandle(records.IndexOf(r => r == invalidRecord));
                gvCashBook.FocusedColumn = GetGridColumn(view.GetDepartmentColumn());
                gvCashBook.ShowEditor();
            }
        }

        #endregion //Save

        #region Specific actions

        private void SetCaption()
        {
            // Example: with a user present the second argument is ". " followed by the user's
            // name; without a user it is empty.
            Caption = string.Format(Resources.CashBookAccount, account.NameLocal, user == null ? String.Empty : ". " + user.NameLocal);
        }

        private bool LoadData(User user, Account account, DateInterval dateInterval)
        {
            AccountRegisterRecord currentTransaction = null;
            // The focused record is remembered so focus can return to it after the list is
            // refilled.
            if (gvCashBook.IsValidFocusedDataRow())
            {
                currentTransaction = records[gvCashBook.GetDataSourceRowIndex(gvCashBook.FocusedRowHandle)];
            }

            // Payroll can include cashbook operations from more than one department, so we should not filter by departments in this case.
            var call = payroll == null
                           ? ServiceClientFactory.AccountingService.GetRegisterRecordsByDepartments(account,
                                                                                                    dateInterval.From.GetValueOrDefault()
                                                                                                                .Date,
                                                                                                    dateInterval.To.GetValueOrDefault()
                                                                                                                .Date, user,
                                                                                                    MultiDepartments.Instance
                                                                                                                    .WorkingDepartmentsNullableSet)
                           : ServiceClientFactory.AccountingService.GetRegisterRecordsByPayroll(
                               payroll.Id, user.AsSequence().ToList());
            // BeginDataUpdate and EndDataUpdate wrap the refill so the grid redraws once; the
            // finally block ends the update even on failure.
            try
            {
                gvCashBook.BeginDataUpdate();
                var helper = new AsyncCallHelper<AccountRecordList>();
                // The list is cleared only after a successful call with a value, so a failed load
                // leaves the previous records in place.
                if (helper.Call(call) && (helper.Value != null))
                {
                    records.Clear();
                    records.AddRange(helper.Value.Records);
                    // Sorting happens before the balance row is inserted at index 0, so that row
                    // stays first regardless of its date.
                    records.Sort(CompareAccountRegisterRecordByDate);
                    incomingBalance = helper.Value.StartBalance.GetValueOrFakeDefault();
                    if (view != userDetailsView && !IsPandLAccount(account))
                    {
                        AddIncomingBalanceRow(incomingBalance);
                    }
                    // Filtered running balances are needed only while a department or counteragent
                    // balance filter is active.
                    if (currentCounteragentFilter != null || currentDepartmentFilter != null)
                    {
                        UpdateBalances();
                    }
                    // The editable placeholder row always goes last, after the sort, so it sits at
                    // the bottom of the list.
                    if (account.CustomTransactionsAllowed)
                    {
                        AddEditableRow();
                    }
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                gvCashBook.EndDataUpdate();
            }
            gcCashBook.Focus();
            gvCashBook.Focus();
            //Устанавливаем фокус на последнюю запись,
            //чтобы включить редактор.
            gvCashBook.FocusedRowHandle = gvCashBook.RowCount - 1;
            if (currentTransaction != null)
            {
                var index = records.IndexOf(r => currentTransaction == r);
                if (index >= 0)
                {
                    gvCashBook.FocusedRowHandle = gvCashBook.GetRowHandle(index);
                }
            }
            // The first visible column that the view marks editable gets focus.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvCashBook.Columns)
            {
                // view.Columns is indexed by AbsoluteIndex here. Hidden columns are skipped.
                if (col.Visible && view.Columns[col.AbsoluteIndex].Editable)
                {
                    gvCashBook.FocusedColumn = col;
                    break;
                }
            }
            return true;
        }

        private void CalculationForCurrentGridView()
        {
            decimal debit = 0;
            decimal credit = 0;
            // Running balances follow the visible row order and start from incomingBalance; the
            // labels exclude it. Example: opening 100 and rows +50 and -30 give balances 150 and
            // 120, debit 50, credit 30, balance 20.
            var balance = incomingBalance;
            for (int i = 0, count = gvCashBook.RowCount; i < count; i++)
            {
                var registerRecord = gvCashBook.GetRow<AccountRegisterRecord>(i);
                // GetRow gives null for handles that are not data rows, which are skipped.
                if (registerRecord == null)
                {
                    continue;
                }
                // Zero or missing sums count toward debit; only negative sums count as credit.
                var recordSum = registerRecord.Sum.GetValueOrDefault();
                balance += recordSum;
                registerRecord.Balance = balance;
                if (recordSum < 0)
                {
                    credit += recordSum;
                }
                else
                {
                    debit += recordSum;
                }
            }
            gcCashBook.RefreshDataSource();
            // The labels show values rounded to two decimals in the currency format, with credit
            // as a positive magnitude.
            lbDebit.Text = decimal.Round(debit, 2).ToString(CurrencyHelper.GetFormat());
            lbCredit.Text = decimal.Round(Math.Abs(credit), 2).ToString(CurrencyHelper.GetFormat());
            lbBalance.Text = decimal.Round(debit - Math.Abs(credit), 2).ToString(CurrencyHelper.GetFormat());
        }

        /// <summary>
        /// Формирует колонки в зависимости от настроек текущей модели отображения
        /// </summary>
        private void BuildColumnsView()
        {
            try
            {
                gvCashBook.BeginUpdate();
                // Grid filters and balance filters refer to the old columns, so all are cleared
                // before the columns are replaced.
                gvCashBook.ActiveFilter.Clear();
                currentCounteragentFilter = null;
                currentDepartmentFilter = null;
                //Очищаем колонки
                gvCashBook.Columns.Clear();
                // Editors from the previous build are unsubscribed and removed from the grid's
                // repository before the list is emptied.
                foreach (var oldEditor in columnEditors)
                {
                    oldEditor.EditValueChanged -= editor_EditValueChanged;
                    oldEditor.Enter -= editor_Enter;
                    oldEditor.KeyDown -= editor_KeyDown;
                    gcCashBook.RepositoryItems.Remove(oldEditor);
                }
                columnEditors.Clear();
                if (view is CashBookDefaultView)
                {
                    ((CashBookDefaultView)view).UpdateCashFlowCategoryColumnVisibility(account);
                }
                // CustomRowCellEdit is detached while columns are rebuilt and reattached in the
                // finally block.
                gvCashBook.CustomRowCellEdit -= gvCashBook_CustomRowCellEdit;
                try
                {
                    //Создаем новые колонки
                    for (var i = 0; i < view.Columns.Count; i++)
                    {
                        // Columns are unbound with field names "0", "1" and so on, and their data
                        // comes from gvCashBook_CustomUnboundColumnData; filter strings therefore
                        // use these index names.
                        var column = gvCashBook.Columns.AddField(Convert.ToString(i));
                        column.Caption = view.Columns[i].Caption;
                        column.VisibleIndex = i;
                        column.Visible = view.Columns[i].Visible;
                        column.FilterMode = view.Columns[i].FilterMode;
                        ((BrarovoGridColumn)column).BoundedDataId = view.Columns[i].FieldName;
                        column.UnboundType = view.Columns[i].Type;
                        // AllowEdit starts off here and is switched on per row and column by
                        // IsEditable, or by AddEditableRow.
                        column.OptionsColumn.AllowEdit = false;
                        column.OptionsColumn.AllowMove = false;
                        column.OptionsColumn.AllowSize = true;
                        column.OptionsColumn.AllowSort = DefaultBoolean.True;
                        // Date-time columns use a custom display format and all others a numeric
                        // one, both taken from the view column's edit mask.
                        column.DisplayFormat.FormatType = view.Columns[i].Type == UnboundColumnType.DateTime
                                                              ? FormatType.Custom
                                                              : FormatType.Numeric;
                        column.DisplayFormat.FormatString = view.Columns[i].Mask.EditMask;

                        // A positive width fixes the column: Width and MinWidth are both set and
                        // FixedWidth is on.
                        if (view.Columns[i].Width > 0)
                        {
                            column.Width = view.Columns[i].Width;
                            column.MinWidth = view.Columns[i].Width;
                        }
                        column.OptionsColumn.FixedWidth = view.Columns[i].Width != 0;
                        //Создаем repositoryitem колонок
                        if (view.Columns[i].DataModel != null)
                        {
                            // A view column with a data model gets its own completion editor, so
                            // each column keeps its own model.
                            var repositoryEditor = new RepositoryItemBrarovoCompletion
                            {
                                DataModel = view.Columns[i].DataModel,
                                CurrentObject = null,
                                DropDownRows = 13,
                                HotTrackItems = false,
                                ImmediatePopup = true,
                                Name = view.Columns[i].Caption,
                                NullText = view.Columns[i].NullText,
                                ShowFooter = false,
                                ShowHeader = false,
                                ShowPopupShadow = false,
                                SortData = true,
                                TextEditStyle = TextEditStyles.Standard,
                                ValidateOnEnterKey = true
                            };
                            repositoryEditor.EditValueChanged += editor_EditValueChanged;
                            repositoryEditor.Enter += editor_Enter;
                            gcCashBook.RepositoryItems.Add(repositoryEditor);
                            columnEditors.Add(repositoryEditor);
                            column.ColumnEdit = repositoryEditor;
                            repositoryEditor.ShowAddButton = false;
                            repositoryEditor.ShowEditButton = false;
                            repositoryEditor.KeyDown += editor_KeyDown;
                            // A combo button is added when the editor has none, so the drop-down
                            // can be opened with the mouse.
                            if (!repositoryEditor.ContainsButton(ButtonPredefines.Combo))
                            {
                                repositoryEditor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
                            }
                        }
                        // Masks that match the standard date-time, date or money masks replace the
                        // editor with the matching shared editor from the designer file, including
                        // a completion editor chosen above.
                        var mask = view.Columns[i].Mask.EditMask;
                        if (mask == MaskHelper.CreateDateTimeMask().EditMask)
                        {
                            rdeDateTimeRepositoryEditor.Mask.EditMask = mask;
                            rdeDateTimeRepositoryEditor.Mask.UseMaskAsDisplayFormat = true;
                            column.ColumnEdit = rdeDateTimeRepositoryEditor;
                        }
                        else if (mask == MaskHelper.CreateDateMask().EditMask)
                        {
                            rdeDateRepositoryEditor.Mask.EditMask = mask;
                            rdeDateRepositoryEditor.Mask.UseMaskAsDisplayFormat = true;
                            column.ColumnEdit = rdeDateRepositoryEditor;
                        }
                        else if (mask == MaskHelper.CreateMoneyMask().EditMask)
                        {
                            teSumRepositoryEditor.Mask.EditMask = mask;
                            teSumRepositoryEditor.Mask.UseMaskAsDisplayFormat = true;
                            column.ColumnEdit = teSumRepositoryEditor;
                        }

                        if (view is CashBookDefaultView)
                        {
                            // In the default view the counteragent column is hidden for accounts
                            // without counteragents, and the balance column for income or expense
                            // accounts.
                            if (((CashBookDefaultView)view).GetCounteragentFromColumn() == view.Columns[i] && account != null &&
                                 account.CounteragentType == CounteragentType.NONE
                                || ((CashBookDefaultView)view).GetBalanceColumn() == view.Columns[i] && account != null &&
                                   account.Type != null && account.Type.Group == AccountTypeGroup.INCOME_EXPENSES)
                            {
                                column.Visible = false;
                            }
                        }
                    }
                }
                finally
                {
                    gvCashBook.CustomRowCellEdit += gvCashBook_CustomRowCellEdit;
                }
            }
            finally
            {
                gvCashBook.EndUpdate();
            }
        }

        /// <summary>
        /// Добавляет в список стартовую запись – входящий баланс.
        /// </summary>
        private void AddIncomingBalanceRow(decimal sum)
        {
            // The row uses the period start for its dates, has a null transaction type, no account
            // and a zero Sum; it is not editable and carries the opening balance only in Balance.
            incomingBalanceRecord = new AccountRegisterRecord(GuidGenerator.Next(), dateInterval.From.GetValueOrFakeDefault(), string.Empty, null,
                                                              null, 0)
            {
                DateSecondary = dateInterval.From.GetValueOrFakeDefault(),
                DateCreated = dateInterval.From.GetValueOrFakeDefault(),
                Balance = sum,
                Editable = false,
                Modified = false,
                Created = false,
                Comment = Resources.CashBookIncomingBalance
            };
            records.Insert(0, incomingBalanceRecord);
        }

        private void AddEditableRow()
        {
            // Nothing is added for registers that cannot be edited.
            if (!account.IsEditableCashBook) return;
            var now = DateTime.Now;
            // When the whole period lies in the past, the new row is dated near the day after the
            // period end instead of now.
            if (dateInterval.To.GetValueOrFakeDefault() != DateTime.MaxValue)
            {
                if (dateInterval.To.GetValueOrFakeDefault().AddDays(1).AddTicks(-1) < now)
                {
                    //защита от случая, когда текущая дата превышает конец периода отображения выписки
                    var maxDate = DateTimeUtils.MinDate;
                    var endingDate = dateInterval.To.GetValueOrFakeDefault().AddDays(1);
                    foreach (var existingRecord in records)
                    {
                        // Searches for the latest record in the business day that contains the day
                        // after the period end.
                        if ((existingRecord.Date.GetValueOrFakeDefault().BusinessStartDateTime() == endingDate.BusinessStartDateTime())
                            &&
                            existingRecord.Date.GetValueOrFakeDefault() > maxDate)
                        {
                            maxDate = existingRecord.Date.GetValueOrFakeDefault();
                        }
                    }
                    // Example: period ending on the 31st, viewed two weeks later: with no record
                    // in the 1st's business day the row gets that day's business start; with the
                    // latest record at 10:00 it gets 10:01, or 10:00 if one minute later falls
                    // into the next business day.
                    if (maxDate == DateTimeUtils.MinDate)
                    {
                        now = endingDate.BusinessStartDateTime();
                    }
                    else
                    {
                        now = maxDate.AddMinutes(1).BusinessStartDateTime() == maxDate.BusinessStartDateTime() ? maxDate.AddMinutes(1) : maxDate;
                    }
                }
            }

            // A CUSTOM record for this account with a zero Sum, created and editable; it is the
            // blank row that IsNeededAddNewRow looks for.
            var record = new AccountRegisterRecord(GuidGenerator.Next(), now, string.Empty, TransactionType.CUSTOM, account, 0m)
            {
                DateSecondary = now,
                DateCreated = now
            };
            if (user != null)
            {
                record.CounterAgent = user;
            }
            record.Comment = string.Empty;
            record.Editable = true;
            record.Created = true;
            //Automatically fill the department if a user may not set departments by himself
            //i.e. if only one department is accessible for him
            var departments = MultiDepartments.Instance.WorkingDepartments.ToArray();
            if (departments.Length == 1)
            {
                record.Department = departments.First();
            }
            records.Add(record);
            gcCashBook.RefreshDataSource();
            gvCashBook.TopRowIndex = gvCashBook.RowCount - 1;
            // Editing is switched on for every column the view marks editable, because
            // BuildColumnsView created all columns with AllowEdit off.
            foreach (GridColumn column in gvCashBook.Columns)
            {
                var cashBookViewColumn = view.Columns[column.AbsoluteIndex];
                column.OptionsColumn.AllowEdit = cashBookViewColumn.Editable;
            }
        }

        private void OpenPenaltyOrBonusForm(bool penalty)
        {
            // Changes are noted before the prompt, so a reload follows even when the user answers
            // No and the edits must be discarded from the screen.
            var hasChanges = HasCreatedOrModified();
            if (!CanCloseSafely()) return;
            // The form's last date is the earlier of now and the period end.
            var lastDate = dateInterval.To.GetValueOrFakeDefault() >= DateTime.Now
                               ? DateTime.Now
                               : dateInterval.To.GetValueOrFakeDefault();
            if (FinanceCommonInstance.INSTANCE.OpenPenaltyOrBonusForm(user, lastDate,
                                                                      dateInterval.To.GetValueOrFakeDefault(), penalty, null) == DialogResult.OK || hasChanges)
            {
                ReloadCashBook();
            }
        }

        private void AddPayInOutRecord(PayInOutType type)
        {
            var nowDate = DateTime.Now;
            // ToFlag marks pay-ins; the cash flow category is copied only on cash accounts.
            var record = new AccountRegisterRecord(Guid.NewGuid(), nowDate, string.Empty, TransactionType.CUSTOM, type.Account, null)
            {
                DateSecondary = nowDate,
                DateCreated = nowDate,
                Editable = true,
                ToFlag = type.Type == TransactionType.PAYIN,
                Created = true,
                CashFlowCategory = account.Type == AccountType.CASH ? type.CashFlowCategory : null,
                Comment = type.Comment,
                Conception = type.Conception
            };
            //Automatically fill the department if a user may not set departments by himself
            //i.e. if only one department is accessible for him            
            var departments = MultiDepartments.Instance.WorkingDepartments.ToArray();
            if (departments.Length == 1)
            {
                record.Department = departments.First();
            }
            records.Add(record);
            gcCashBook.RefreshDataSource();
            gvCashBook.RefreshData();
            gvCashBook.Focus();
            // Finds the row handle that shows the new record; Single throws if the current filters
            // hide it.
            var currentRowHandle = Enumerable.Range(0, records.Count).Where(i => gvCashBook.GetDataSourceRowIndex(i) == records.IndexOf(r => r == record)).Single();
            gvCashBook.FocusedRowHandle = currentRowHandle;
            // Pay-ins open the debit column and pay-outs the credit column, starting the editor at
            // zero.
            gvCashBook.FocusedColumn = record.ToFlag ? GetDebitColumn() : GetCreditColumn();
            gvCashBook.ShowEditor();
            gvCashBook.EditingValue = 0m;
        }

        #endregion //Specific actions

        #endregion // Save and other actions

        #region Records filtering for balance calculation

        /// <summary>
        /// Обновляет балансы записей в таблице в соответствии с фильтрами по департаменту
        /// и поставщику и начальный баланс.
        /// </summary>
        private void UpdateBalances()
        {
            // The counteragent for the opening balance and the row filter falls back to the user,
            // but the comment below shows only an explicitly chosen counteragent.
            var startBalance = GetIncomingBalanceFor(currentDepartmentFilter, currentCounteragentFilter ?? user);
            UpdateIncomingBalanceComment(startBalance, currentDepartmentFilter, currentCounteragentFilter);
            UpdateBalancesForRows(startBalance, currentDepartmentFilter, currentCounteragentFilter ?? user);
        }

        private void UpdateIncomingBalanceComment(decimal startBalance, DepartmentEntity department, User counteragent)
        {
            // Without a balance row there is nothing to relabel.
            if (incomingBalanceRecord == null) return;
            incomingBalanceRecord.FilteredBalance = startBalance;

            if (department != null && counteragent != null)
            {
                incomingBalanceRecord.Comment = string.Format(
                    Resources.CashBookIncomingBalanceForDepartmentAndCounteragent,
                    department.NameLocal, counteragent.NameLocal);
            }
            else if (department != null)
            {
                incomingBalanceRecord.Comment = string.Format(Resources.CashBookIncomingBalanceForDepartment,
                                                              department.NameLocal);
            }
            else if (counteragent != null)
            {
                incomingBalanceRecord.Comment = string.Format(Resources.CashBookIncomingBalanceForCounteragent,
                                                              counteragent.NameLocal);
            }
            else
            {
                incomingBalanceRecord.Comment = Resources.CashBookIncomingBalance;
            }
        }

        /// <summary>
        /// Обновляет балансы для записей по заданному департаменту
        /// и поставщику.
        /// </summary>
        private void UpdateBalancesForRows(decimal startBalance, DepartmentEntity department, User counteragent)
        {
            var balance = startBalance;
            // Matching rows get a running FilteredBalance and others get null. Example: start 100,
            // department A filter, rows A +20, B +50, A -10 give 120, null and 110.
            foreach (var record in records.Where(r => r != incomingBalanceRecord))
            {
                if ((department == null || department.Equals(record.Department)) // нет фильтра или совпадают департаменты
                    && (counteragent == null || counteragent.Equals(record.CounterAgent))) // нет фильтра или совпадают поставщики
                {
                    balance += record.Sum.GetValueOrFakeDefault();
                    record.FilteredBalance = balance;
                }
                else
                {
                    record.FilteredBalance = null;
                }
            }
            gcCashBook.RefreshDataSource();
        }

        private decimal GetIncomingBalanceFor(DepartmentEntity department, User counteragent)
        {
            IServiceMethodCall<decimal?> serviceCall = null;
            // The service method is picked by which filters are set; with neither, the stored
            // opening balance is reused without a call.
            if (department != null && counteragent != null)
            {
                serviceCall = ServiceClientFactory.AccountingService.GetAccountBalanceForDepartmentAndCounteragent(dateInterval.From.GetValueOrFakeDefault().Date, account, department, counteragent);
            }
            else if (department != null)
            {
                serviceCall = ServiceClientFactory.AccountingService.GetAccountBalanceForDepartment(dateInterval.From.GetValueOrFakeDefault().Date, account, department);
            }
            else if (counteragent != null)
            {
                serviceCall = ServiceClientFactory.AccountingService.GetAccountBalanceForCounteragent(dateInterval.From.GetValueOrFakeDefault().Date, account, counteragent);
            }

            if (serviceCall == null)
            {
                return incomingBalance;
            }

            // A failed call or an empty result gives a zero opening balance.
            var helper = new AsyncCallHelper<decimal?>(this);
            if (helper.Call(serviceCall))
            {
                if (helper.Value.HasValue)
                {
                    return helper.Value.Value;
                }
            }
            return 0;
        }

        #endregion // Records filtering for balance calculation

        #region Grouping

        private void EditAccountsGroup()
        {
            // The group editor receives the selected records and whether the account is a cash
            // flow account; after OK the Save button is enabled.
            using (var editingForm = new CashBookGroupEditingForm(gvCashBook.GetSelectedRecords<AccountRegisterRecord>(), account.IsCashFlowAccount()))
            {
                if (editingForm.ShowDialog() == DialogResult.OK)
                {
                    sbSave.Enabled = true;
                    gvCashBook.RefreshData();
                }
            }
        }

        #endregion // Grouping

        #region Custom filters

        private CashBook ApplyFilter(GridColumn column, ICollection<string> filterValues)
        {
            // A column missing in the current view makes the filter a no-op; an empty or null
            // collection clears the column's filter.
            if (column == null)
            {
                return this;
            }
            if (filterValues == null || filterValues.IsEmpty())
            {
                column.ClearFilter();
                return this;
            }

            gvCashBook.FocusedColumn = column;
            // Values are ORed. Null becomes IsNull, and a value containing an apostrophe becomes a
            // LIKE with each apostrophe turned into the single-character wildcard; for example
            // O'Neil in column 4 gives "([4] LIKE 'O_Neil')".
            var filter = filterValues
                .Select(value => value == null
                                ? string.Format("IsNull([{0}])", column.FieldName)
                                : (!value.Contains("'")
                                    ? string.Format("([{0}]='{1}')", column.FieldName, value)
                                    : string.Format("([{0}] LIKE '{1}')", column.FieldName, value.Replace("'", "_")))).Join(" OR ");
            column.FilterInfo = new ColumnFilterInfo(filter);
            return this;
        }

        private CashBook ApplyFilter<T>(GridColumn column, ICollection<T> filterValues, Func<T, string> convertToString)
        {
            // Converts typed values to strings first; a null collection is passed on as null,
            // which clears the filter.
            var filterStresValues = filterValues == null ? null : filterValues.Select(convertToString).ToArray();
            return ApplyFilter(column, filterStresValues);
        }

        #endregion //Custom filters

        #region Clipboard

        private void OnCopingToClipboard(BrarovoGridClipboard.BrarovoClipboardOperationInfo e)
        {
            // Only a copy whose first selected record is a CUSTOM transaction may go ahead;
            // everything else cancels it.
            var selectedRecord = gvCashBook.GetSelectedRecords<AccountRegisterRecord>().FirstOrDefault();
            if (selectedRecord == null || selectedRecord.Type != TransactionType.CUSTOM)
            {
                e.Cancel = true;
            }
        }

        private void OnCopyToClipboard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
        {
            // Paste becomes available only after a copy that produced data.
            if (e.DataIndexes.Any())
            {
                dataCopiedToClipboard = true;
            }
        }

        private void OnPastFromClipboard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
        {
            // Pasted rows become new records: a fresh id, today's date, editable and created, and
            // the current account when none was copied.
            foreach (var index in e.DataIndexes)
            {
                var row = records[index];
                row.Id = Guid.NewGuid();
                row.Date = DateTime.Today;
                row.Editable = true;
                row.Created = true;
                if (row.Account == null)
                {
                    row.Account = account;
                }
            }
            gcCashBook.RefreshDataSource();
            gvCashBook.FocusedColumn = null;
            sbSave.Enabled = account.IsEditableCashBook;
        }

        #endregion //Clipboard

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Event handlers

        private void gcCashBook_DoubleClick(object sender, EventArgs e)
        {
            // Only PENALTY and BONUS records within the open period can be opened by double-click.
            var row = gvCashBook.GetDataSourceRowIndex(gvCashBook.FocusedRowHandle);
            if (row < 0 || row >= records.Count)
            {
                return;
            }
            var registerRecord = records[row];
            if (registerRecord.Type != TransactionType.PENALTY && registerRecord.Type != TransactionType.BONUS)
            {
                return;
            }
            if (DateTimeUtils.LessThanPeriodStart(registerRecord.Date.GetValueOrDefault()))
            {
                return;
            }

            // The focus position is stored before the dialog and restored after the reload, so the
            // same record stays focused.
            var hasChanges = HasCreatedOrModified();
            if (!CanCloseSafely()) return;
            StoreFocusPosition(false);
            var titleText = registerRecord.Type == TransactionType.PENALTY
                                ? Resources.CashBookEditFine
                                : Resources.CashBookEditPremium;
            // The amount given to the form is Sum for a penalty and -Sum for a bonus, negated
            // again when CounterAgent is null. Example: a bonus with Sum -500 and a counteragent
            // gives 500.
            var dialogResult = FinanceCommonInstance.INSTANCE.OpenPenaltyOrBonusForm(titleText,
                registerRecord.Id.GetValueOrFakeDefault(),
                registerRecord.CounterAgent ?? registerRecord.SecondCounterAgent,
                registerRecord.PenaltyOrBonusType,
                registerRecord.Date.GetValueOrFakeDefault(),
                (registerRecord.Type == TransactionType.PENALTY
                    ? registerRecord.Sum.GetValueOrFakeDefault()
                    : -registerRecord.Sum.GetValueOrFakeDefault()) *
                     (registerRecord.CounterAgent != null ? 1 : -1), registerRecord.Comment,
                     registerRecord.Type == TransactionType.PENALTY, true, registerRecord.Department);
            if (dialogResult == DialogResult.OK || hasChanges)
            {
                ReloadCashBook();
            }
            RestoreFocusPosition();
        }

        #region Specific column actions

        private void gvCashBook_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            var accountRegisterRecord = e.Row as AccountRegisterRecord;
            if (accountRegisterRecord == null)
            {
                return;
            }
            // Reads come from the view; column indexes past the view's column list get no value.
            if (e.IsGetData)
            {
                if (e.Column.AbsoluteIndex < view.Columns.Count)
                {
                    e.Value = view.GetData(accountRegisterRecord, view.Columns[e.Column.AbsoluteIndex]);
                }
            }
            else if (e.IsSetData)
            {
                if (e.Column.AbsoluteIndex >= view.Columns.Count)
                {
                    return;
                }
                // Any write marks an existing record Modified; a new record keeps Created and not
                // Modified.
                accountRegisterRecord.Modified = !accountRegisterRecord.Created;
                var value = e.Value;
                var column = view.Columns[e.Column.AbsoluteIndex];
                view.SetData(accountRegisterRecord, column, value);

                // A custom transaction can appear as two records with the same id; the write is
                // mirrored to the other one, debit to credit and credit to debit, or the same
                // column for symmetric columns.
                if (accountRegisterRecord.Type == TransactionType.CUSTOM &&
                    !accountRegisterRecord.Id.GetValueOrFakeDefault().IsEmpty())
                {
                    //Необходимо, чтобы изменения сохранялись как в дебетовую так и кредитовую колонку.
                    var modifiedRecord = records.FirstOrDefault(
                        rec => rec.Id.GetValueOrFakeDefault() == accountRegisterRecord.Id.GetValueOrFakeDefault() && rec != accountRegisterRecord);
                    if (modifiedRecord != null)
                    {
                        CashBookViewColumn targetColumn = null;
                        if (column == view.GetCreditColumn())
                        {
                            targetColumn = view.GetDebitColumn();
                        }
                        else if (column == view.GetDebitColumn())
                        {
                            targetColumn = view.GetCreditColumn();
                        }
                        else if (view.IsSymmetricallyModifiedColumn(column))
                        {
                            targetColumn = column;
                        }

                        if (targetColumn != null)
                        {
                            modifiedRecord.Modified = !accountRegisterRecord.Created;
                            view.SetData(modifiedRecord, targetColumn, e.Value);
                        }
                    }
                }

                // A valid edit with no blank row left appends a new one and moves focus to the
                // next editable cell.
                if (IsNeededAddNewRow(accountRegisterRecord))
                {
                    AddEditableRow();
                    var rowHandle = gvCashBook.GetRowHandle(e.ListSourceRowIndex);
                    FocusNextColumn(e.Column, rowHandle);
                }
                // Totals and running balances are recomputed after every write.
                CalculationForCurrentGridView();
            }
        }

        private void gvCashBook_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            var column = gvCashBook.FocusedColumn;
            if (column != null)
            {
                // The column keeps focus while the row changes, so its AllowEdit is recomputed for
                // the new row.
                column.OptionsColumn.AllowEdit = IsEditable(column, e.FocusedRowHandle);
            }
            var record = e.FocusedDataRecord as AccountRegisterRecord;
            // The warrant can be printed only for PAYOUT and PAYIN records.
            if (record == null || !Equals(record.Type, TransactionType.PAYOUT) && !Equals(record.Type, TransactionType.PAYIN))
            {
                cashBookActionsControl.ButtonPrintWarrant.Enabled = false;
            }
            else
            {
                cashBookActionsControl.ButtonPrintWarrant.Enabled = true;
            }
        }

        private void gvCashBook_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Debit and credit are recognised by caption. Sums of 10,000,000,000 or more in
            // magnitude are rejected; for example 12,000,000,000 shows the message and keeps the
            // editor open.
            if (gvCashBook.FocusedColumn.Caption == view.GetDebitColumn().Caption || gvCashBook.FocusedColumn.Caption == view.GetCreditColumn().Caption)
            {
                if (e.Value is decimal && Math.Abs((decimal)e.Value) >= 10000000000m)
                {
                    var currency = CurrencyHelper.GuiCurrencyName;
                    GuiUtil.ShowErrorMessage(
                        this, string.Format(Resources.CashBookTooBigSum, currency, Environment.NewLine),
                        Resources.ErrorMessageCaption);
                    e.Valid = false;
                }
            }
        }

        private void gvCashBook_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
            {
                return;
            }
            var column = e.FocusedColumn;
            column.OptionsColumn.AllowEdit = IsEditable(column, gvCashBook.FocusedRowHandle);
        }

        private void gvCashBook_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            sbSave.Enabled = account.IsEditableCashBook;
        }

        private void gvCashBook_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error message; a date editor is shown in pink
            // with its text selected instead.
            e.ExceptionMode = ExceptionMode.NoAction;
            //Проверяем, является ли редактор типом DateEdit,
            //чтобы открасить его в случае ошибки.
            if (gvCashBook.ActiveEditor != null && gvCashBook.ActiveEditor is DateEdit)
            {
                (gvCashBook.ActiveEditor as DateEdit).BackColor = Color.LightPink;
                (gvCashBook.ActiveEditor as DateEdit).SelectAll();
            }
        }

        #endregion //Specific column actions

        private void gvCashBook_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while several rows are selected or no data row is focused.
            if (gvCashBook.FocusedRowHandle < 0 || gvCashBook.SelectedRowsCount > 1)
            {
                return;
            }
            var row = gvCashBook.GetDataSourceRowIndex(gvCashBook.FocusedRowHandle);
            if (row < 0 || row >= records.Count)
            {
                return;
            }
            var currentTransaction = records[row];
            // Enter closes an open completion popup, refuses dates before the period start by
            // asserting the date and colouring the editor, and otherwise moves to the next
            // editable cell.
            if (e.KeyData == Keys.Return && gvCashBook.FocusedRowHandle >= 0)
            {
                if (gvCashBook.ActiveEditor is BrarovoCompletion)
                {
                    (gvCashBook.ActiveEditor as BrarovoCompletion).ClosePopup();
                }
                if (gvCashBook.ActiveEditor is DateEdit)
                {
                    var date = (DateEdit)gvCashBook.ActiveEditor;
                    var dateTime = date.DateTime;
                    if (dateTime < CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault())
                    {
                        date.AssertDate();
                        e.Handled = true;
                        date.BackColor = Color.LightPink;
                        return;
                    }
                }
                FocusNextColumn(gvCashBook.FocusedColumn, gvCashBook.FocusedRowHandle);
            }
            // Left at the first column and Right at the last are swallowed, so the arrow keys do
            // not leave the row.
            if (e.KeyCode == Keys.Left && gvCashBook.Columns.Count > 0 &&
                gvCashBook.FocusedColumn == gvCashBook.Columns[0])
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Right && gvCashBook.Columns.Count > 0 &&
                gvCashBook.FocusedColumn == gvCashBook.Columns[gvCashBook.Columns.Count - 1])
            {
                e.Handled = true;
            }
        }

        private void gvCashBook_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = gvCashBook.GetRow<AccountRegisterRecord>(e.RowHandle);
            if (record == null) return;
            // Unsaved records are drawn in blue.
            e.Appearance.ForeColor = (record.Modified || record.Created) ? Color.Blue : Color.Black;

            var counteragent = record.CounterAgent;
            // Hidden counteragents get a special appearance in the default view's from and to
            // columns.
            if (counteragent != null && e.Column == GetCounteragentFromColumn() && !counteragent.IsVisible())
            {
                e.Appearance.SetInvisibleSupplier();
            }
            var secondCounteragent = record.SecondCounterAgent;
            if (secondCounteragent != null && e.Column == GetCounteragentToColumn() && !secondCounteragent.IsVisible())
            {
                e.Appearance.SetInvisibleSupplier();
            }
        }

        private void gvCashBook_ShownEditor(object sender, EventArgs e)
        {
            // The editor's content is selected as it opens, so typing replaces it.
            gvCashBook.ActiveEditor.SelectAll();
        }

        private void gvCashBook_KeyUp(object sender, KeyEventArgs e)
        {
            var key = e.KeyCode;
            switch (key)
            {
                //Удаляем запись
                case Keys.Delete:
                    // The view decides which of the selected records it deletes.
                    view.DeleteRecords(gvCashBook.GetSelectedRecords<AccountRegisterRecord>(), this);
                    break;
            }
        }

        private void gvCashBook_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.Menu == null)
            {
                return;
            }
            // The grid's own items are cleared so the menu holds only the items built here.
            e.Menu.Items.Clear();
            //Если было выделено несколько строк
            if (gvCashBook.SelectedRowsCount > 1)
            {
                // With several rows selected, only group edit and delete are offered. Group edit
                // needs a record that is editable, or a partially editable set, that is not new
                // and lies in the open period; delete needs an editable record meeting the same
                // test.
                var accounts = gvCashBook.GetSelectedRecords<AccountRegisterRecord>().ToArray();
                var isPartiallyEditable = CashBookGroupEditingForm.IsPartiallyEditable(accounts);
                var editable = accounts.Any(record => (record.Editable || isPartiallyEditable) && IsRecordEditable(record));
                var creatable = accounts.Any(record => record.Editable && IsRecordEditable(record));
                var groupItem = new DXMenuItem(Resources.CashBookGroupEditingItem)
                {
                    Enabled = editable,
                };
                groupItem.Click += (o, args) =>
                {
                    EditAccountsGroup();
                };
                e.Menu.Items.Add(groupItem);
                var deleteItem = new DXMenuItem(Resources.CashBookDefaultViewDelete)
                {
                    Enabled = creatable,
                };
                deleteItem.Click += (o, args) =>
                {
                    view.DeleteRecords(accounts, this);
                };
                e.Menu.Items.Add(deleteItem);
                return;
            }
            // For one data row the view's own items are added; their visibility and enabled state
            // depend on that record.
            if (e.MenuType == GridMenuType.Row && e.HitInfo.RowHandle >= 0)
            {
                e.Allow = true;
                var record = records[gvCashBook.GetDataSourceRowIndex(e.HitInfo.RowHandle)];
                for (var i = 0; i < view.ContextMenuItems.Count; ++i)
                {
                    var viewItem = view.ContextMenuItems[i];
                    var r = record;
                    var item = new DXMenuItem(viewItem.Caption, OnMenuItemClick)
                    {
                        Visible = viewItem.Visible.Invoke(r),
                        Enabled = viewItem.Enabled.Invoke(r)
                    };
                    // The tag keeps the row handle, the item's position in the view's list and the
                    // record for OnMenuItemClick.
                    var tag = new ContextMenuItemTagData(e.HitInfo.RowHandle, i, r);
                    item.Tag = tag;
                    e.Menu.Items.Add(item);
                }
            }
            AddCopyPastMenuItems(e.Menu, account.IsEditableCashBook);
            // Pay-in and pay-out submenus are offered only on editable cash accounts and are
            // filled only then.
            var allowedToPutInOut = account.IsEditableCashBook && account != null && account.Type == AccountType.CASH;
            var payOutItem = new DXSubMenuItem(Resources.CashBookPayOutContextMenuItem)
            {
                Enabled = allowedToPutInOut,
                BeginGroup = true,
            };
            e.Menu.Items.Add(payOutItem);
            var payInItem = new DXSubMenuItem(Resources.CashBookPayInContextMenuItem)
            {
                Enabled = allowedToPutInOut,
            };
            e.Menu.Items.Add(payInItem);
            if (allowedToPutInOut)
            {
                FillPayInOutSubmenuItem(payOutItem, TransactionType.PAYOUT);
                FillPayInOutSubmenuItem(payInItem, TransactionType.PAYIN);
            }
        }

        private static bool IsRecordEditable(AccountRegisterRecord record)
        {
            // Existing records whose account allows editing and whose date is not before the
            // period start.
            return !record.Created && record.Account.IsEditableCashBook && !DateTimeUtils.LessThanPeriodStart(record.Date.GetValueOrDefault());
        }

        private void AddCopyPastMenuItems(GridViewMenu menu, bool allowPaste)
        {
            // Copy appears for a CUSTOM selection and Paste after a copy on an editable register;
            // a separator goes before the first of them when the menu already has items.
            var copyMenuItemCreated = false;
            var selected = gvCashBook.GetSelectedRecords<AccountRegisterRecord>().FirstOrDefault();
            if ((selected != null) && (selected.Type == TransactionType.CUSTOM))
            {
                menu.Items.Add(new DXMenuItem(Resources.CashBookDefaultViewCopyLine, (sender, e) => { CopySelectedRecordToClipboard(); })
                {
                    BeginGroup = menu.Items.Count != 0
                });
                copyMenuItemCreated = true;
            }
            if (dataCopiedToClipboard && allowPaste)
            {
                menu.Items.Add(new DXMenuItem(Resources.CashBookDefaultViewPastLine, (sender, e) => { PastRecordFromClipboard(); })
                {
                    BeginGroup = ((!copyMenuItemCreated) && (menu.Items.Count != 0))
                });
            }
        }

        private void OnMenuItemClick(object sender, EventArgs e)
        {
            var menuItem = sender as DXMenuItem;
            if (menuItem == null || menuItem.Tag == null)
            {
                return;
            }
            var tag = menuItem.Tag as ContextMenuItemTagData;
            if (tag == null)
            {
                return;
            }
            var record = tag.Record;
            var rowIndex = tag.RowIndex;
            // For an unsaved record any view item removes it instead of running the action; if it
            // was the last row, a new blank row is appended first so one remains.
            if (record.Created)
            {
                if (rowIndex == gvCashBook.RowCount - 1)
                {
                    AddEditableRow();
                }
                records.Remove(record);
                sbSave.Enabled = HasCreatedOrModified();
                gvCashBook.RefreshData();
            }
            else
            {
                // Saved records run the action stored at the tag's position in the view's list.
                view.ContextMenuItems[tag.ItemIndex].Action(record, this);
            }
        }

        private void PastRecordFromClipboard()
        {
            gcCashBook.Clipboard.PasteFromClipBoard();
        }

        private void CopySelectedRecordToClipboard()
        {
            gcCashBook.Clipboard.CopyToClipboard();
        }

        private void FillPayInOutSubmenuItem(DXSubMenuItem submenu, TransactionType transactionType)
        {
            // Each not-deleted pay-in or pay-out type of the given transaction type becomes an
            // item that adds a record of that type.
            var paymentTypes = EntityManager.INSTANCE.GetAllNotDeleted<PayInOutType>(t => t.Type == transactionType);
            foreach (var type in paymentTypes)
            {
                var item = new DXMenuItem(type.NameLocal);
                var typeLinkCopy = type;
                item.Click += (sender, args) => AddPayInOutRecord(typeLinkCopy);
                submenu.Items.Add(item);
            }
        }

        private void gvCashBook_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            var row = gvCashBook.GetDataSourceRowIndex(e.RowHandle);
            if (row < 0 || row >= records.Count)
            {
                return;
            }
            var record = records[row];
            // The first row of a view other than user details is grey when it has no transaction
            // type, as the incoming-balance row does.
            if (e.RowHandle == 0 && !(view is CashBookUserDetailsView)
                && records.Count > 0 && record.Type == null)
            {
                e.Appearance.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Обработчик события проверки введенного текста в поле редактора.
        /// Очищает дату в случае ошибки ввода.
        /// </summary>
        private void CommonDateEditor_Validating(object sender, CancelEventArgs e)
        {
            var dateEditor = (DateEdit)sender;
            // A date the editor cannot accept cancels validation, so focus stays in the editor.
            if (!dateEditor.AssertDate())
            {
                e.Cancel = true;
            }
        }

        #endregion // Event handlers

        #region UI Event handlers

        private void sbSave_Click(object sender, EventArgs e)
        {
            // After a successful save the register is reloaded, so it shows what the service
            // holds.
            if (TrySaveCashBook())
            {
                sbSave.Enabled = HasCreatedOrModified();
                ReloadCashBook();
            }
        }

        private void sbRefresh_Click(object sender, EventArgs e)
        {
            RefreshCashBook();
        }

        private void cashBookActionsControl_IssueMoney()
        {
            var hasChanges = HasCreatedOrModified();
            if (!CanCloseSafely()) return;
            using (var form = new IssueMoneyForm())
            {
                form.SheffAccount = account;
                form.User = user;
                if (form.ShowDialog(this) == DialogResult.OK || hasChanges)
                {
                    ReloadCashBook();
                }

            }
        }

        private void cashBookActionsControl_PrintWarrant()
        {
            // PAYOUT prints an issue warrant and PAYIN a receive warrant, both for the absolute
            // sum and with the record's department; other types print nothing.
            if (gvCashBook.FocusedRowHandle > -1)
            {
                var record = (AccountRegisterRecord)gvCashBook.GetRow(gvCashBook.FocusedRowHandle);
                if (record.Type == TransactionType.PAYOUT)
                {
                    var entry = new CashOrderDataEntry(record.Date.GetValueOrFakeDefault(),
                                                       record.SecondCounterAgent,
                                                       Math.Abs(record.Sum.GetValueOrFakeDefault()),
                                                       account.Code,
                                                       record.Account.Code,
                                                       record.Comment,
                                                       record.CashOrderNumber);
                    new IssueWarrantPrinter().Print(record.Department, entry);
                }
                else if (record.Type == TransactionType.PAYIN)
                {
                    var entry = new CashOrderDataEntry(record.Date.GetValueOrFakeDefault(),
                                                      record.SecondCounterAgent,
                                                      Math.Abs(record.Sum.GetValueOrFakeDefault()),
                                                      account.Code,
                                                      record.Account.Code,
                                                      record.Comment,
                                                      record.CashOrderNumber);
                    new ReceieveWarrantPrinter().Print(record.Department, entry);
                }
            }
        }

        private void cashBookActionsControl_SetPenalty()
        {
            OpenPenaltyOrBonusForm(true);
        }

        private void userActionsControl_ExportToExcel()
        {
            // The export header is the caption plus the period control's text.
            var args = new ExcelExportParams
            {
                DataSource = gcCashBook,
                Header = Caption,
                HeaderDetails = new[] {periodControl.ToString()},
            };
            ExcelExport.Export(args);
        }

        private void cashBookActionsControl_Recompute()
        {
            // Unsaved changes are settled and the data refreshed before recomputing; if the user
            // cancels the prompt, nothing is recomputed.
            if (!RefreshCashBook())
            {
                return;
            }

            using (var recomputeForm = new RecomputeForm(null))
            {
                if (recomputeForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    GuiUtil.ShowInfoMessage(
                        this, Resources.RecomputationSalarySuccessText, Brarovo.GuiCommon.Properties.Resources.InformationMessageCaption);
                    RefreshCashBook();
                }
            }
        }

        /// <summary>
        /// Рефрешит, предварительно проверив, нет ли несохраненных данных.
        /// </summary>
        private bool RefreshCashBook()
        {
            // The period is taken from the period control only after the unsaved-changes prompt
            // allows the refresh.
            if (!CanCloseSafely())
            {
                return false;
            }
            dateInterval = periodControl.DateInterval;
            ReloadCashBook();
            return true;
        }

        private void cashBookActionsControl_RecieveMoney()
        {
            // As with IssueMoney, changes noted before the prompt force a reload even when the
            // dialog is cancelled.
            var hasChanges = HasCreatedOrModified();
            if (!CanCloseSafely()) return;
            using (var form = new RecieveMoneyForm())
            {
                form.SheffAccount = account;
                form.User = user;
                if (form.ShowDialog(this) == DialogResult.OK || hasChanges)
                {
                    ReloadCashBook();
                }
            }
        }

        private void userActionsControl_ChangeAccount()
        {
            using (var form = new AccountDialog
            {
                ShowNewTabCE = true,
                AccountFor = account,
                UserFor = user
            })
            {
                if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    //Если не было изменений, то просто закрываем окно изменения счетов
                    if (account == form.AccountFor && user == form.UserFor)
                    {
                        return;
                    }
                    //Если выбрано в новом окне, то создаем его
                    if (form.ShowInNewTab)
                    {
                        // A new tab shows the chosen account for the last month and leaves this
                        // tab as it is.
                        var now = DateTime.Now;
                        FinanceCommonInstance.INSTANCE.OpenCashBook(form.AccountFor, form.UserFor, now.AddMonths(-1), now, null);
                    }
                    else
                    {
                        if (!CanCloseSafely())
                        {
                            return;
                        }
                        // If the target account and user already have a tab, that tab is selected;
                        // otherwise this tab's id is changed and it is reloaded.
                        var newId = CashBookTab.CalcId(form.AccountFor, form.UserFor);
                        if (TabManager.INSTANCE.ContainsTab(newId))
                        {
                            TabManager.INSTANCE.SelectTabById(newId);
                        }
                        else
                        {
                            TabManager.INSTANCE.ChangeId(CashBookTab.CalcId(account, user), newId);
                            SetData(form.UserFor, form.AccountFor, dateInterval);
                            SetCaption();
                            // SetData has already replaced account and user, so the caption is
                            // built from the new ones.
                            TabManager.INSTANCE.SetTabCaption(newId, CashBookTab.CalcTabName(account, user));
                        }
                    }
                }
            }
        }

        private void cashBookActionsControl_SetBonus()
        {
            OpenPenaltyOrBonusForm(false);
        }

        private void rcType_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void teSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Clearing the text raises TextChanged, which reapplies the filter without a
                // search term.
                teSearch.Text = string.Empty;
            }
        }

        private void teSearch_TextChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void cbView_Click(object sender, EventArgs e)
        {
            cbView.ShowPopup();
        }

        private void cbView_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Switching views is cancelled while unsaved changes are neither saved nor dropped.
            if (cbView.SelectedItem is CashBookView && !CanCloseSafely())
            {
                e.Cancel = true;
                return;
            }
        }

        private void cbView_EditValueChanged(object sender, EventArgs e)
        {
            var view = cbView.SelectedItem as CashBookView;
            // Focus is stored before the columns are rebuilt and restored afterwards;
            // ReloadCashBook then fetches data for the new view.
            StoreFocusPosition(false);
            SetView(view);
            gvCashBook.Focus();
            RestoreFocusPosition();
            gvCashBook.ShowEditor();
            ReloadCashBook();
        }

        private void CashBook_Paint(object sender, PaintEventArgs e)
        {
            if (firstPaint)
            {
                // Runs only on the first paint.
                firstPaint = false;
                sbRefresh.NoChanged();
            }
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            //Механизм фокуса для строки с редактированием
            if (gvCashBook.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                //Если столбец департамент при добавлении записи
                if (gvCashBook.FocusedColumn == GetDepartmentColumn()
                    && MultiDepartments.Instance.WorkingDepartments.Count() != 1)
                {
                    currentDepartmentFilter = ((BrarovoCompletion)sender).EditValue as DepartmentEntity;
                    UpdateBalances();
                }
                else if (gvCashBook.FocusedColumn == GetCounteragentFromColumn())
                {
                    currentCounteragentFilter = ((BrarovoCompletion)sender).EditValue as User;
                    UpdateBalances();
                }
                // The totals are recomputed later through GuiHelper.InvokeLater instead of inside
                // the editor's change event.
                GuiHelper.InvokeLater(CalculationForCurrentGridView);
            }
            //Механизм фокуса для строк записей
            else
            {
                // On other rows a completed choice moves focus to the next editable cell.
                FocusNextColumn(gvCashBook.FocusedColumn, gvCashBook.FocusedRowHandle);
            }
        }

        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if ((sender is BrarovoCompletion) && (e.KeyCode == Keys.Return))
            {
                // Remembers the visible index of the column where Enter was pressed in a
                // completion editor.
                focusedColumnIndex = gvCashBook.FocusedColumn != null ? gvCashBook.FocusedColumn.VisibleIndex : 0;
            }
        }

        private void editor_Disposed(object sender, EventArgs e)
        {
            if (sender is BrarovoCompletion && focusedColumnIndex != 1)
            {
                focusedColumnIndex = 9;
            }
            focusedColumnIndex = 0;
        }

        private void editor_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is BrarovoCompletion && e.KeyCode == Keys.Return && focusedColumnIndex != 9)
            {
                FocusNextColumn(gvCashBook.FocusedColumn, gvCashBook.FocusedRowHandle);
                focusedColumnIndex = 1;
            }
        }

        private void editor_Enter(object sender, EventArgs e)
        {
            if (sender is BrarovoCompletion)
            {
                (sender as BrarovoCompletion).SelectAll();
            }
        }

        private void gvCashBook_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (columnFilterChangedProcessing || gvCashBook.FocusedColumn == null)
            {
                return;
            }
            try
            {
                columnFilterChangedProcessing = true;
                // A filter with neither a criteria string nor a value needs no rewriting.
                if (string.IsNullOrEmpty(gvCashBook.FocusedColumn.FilterInfo.FilterString) && gvCashBook.FocusedColumn.FilterInfo.Value == null)
                {
                    return;
                }

                var filter = gvCashBook.FocusedColumn.FilterInfo.FilterCriteria;

                // ниже заменяем фильтрацию по локализованному названию на фильтрацию по пустому значению для столбца "Статья"
                var conceptionColumn = GetConceptionColumn();
                // A filter on the no-conception name in the conception column is widened to also
                // match empty values.
                if (gvCashBook.FocusedColumn == conceptionColumn && filter.ToString().Contains(Conception.NoConception.NameLocal))
                {
                    filter = CriteriaOperator.Parse(string.Format("[{0}]='' OR [{0}]='{1}'",
                        conceptionColumn.AbsoluteIndex, Conception.NoConception.NameLocal));
                }

                // ниже исправляем фильтрацию по столбцам, которыми может управлять тип транзакции
                var transactionTypesGridColumn = GetTransactionTypeGridColumn();
                var transactionTypesGridColumnShortName = GetTransactionTypeShortNameGridColumn();
                var debitGridColumn = GetDebitColumn();
                var creditGridColumn = GetCreditColumn();

                // Rows without a transaction type stay visible under any column filter; field
                // names here are the column indexes, matching BuildColumnsView.
                if (transactionTypesGridColumn != null)
                {
                    filter = CriteriaOperator.Parse(
                        string.Format(
                            "{0} OR IsNull([{1}])",
                            filter,
                            transactionTypesGridColumn.AbsoluteIndex));
                }

                // Rows with empty debit and credit and the CUSTOM short name, such as the blank
                // editable row, also stay visible.
                if (debitGridColumn != null && creditGridColumn != null && transactionTypesGridColumnShortName != null)
                {
                    var transactionMissingServerFilter =
                        string.Format(
                            "{0} OR (IsNull([{1}]) AND IsNull([{2}]) AND ([{3}] = '{4}'))",
                            filter,
                            debitGridColumn.AbsoluteIndex,
                            creditGridColumn.AbsoluteIndex,
                            transactionTypesGridColumnShortName.FieldName,
                            TransactionType.CUSTOM.GetLocalShortName());

                    filter = CriteriaOperator.Parse(transactionMissingServerFilter);
                }

                gvCashBook.FocusedColumn.FilterInfo = new ColumnFilterInfo(filter.ToString(), gvCashBook.FocusedColumn.FilterInfo.Value);
            }
            finally
            {
                // The guard is released and totals are recomputed even when an early return or an
                // error leaves the try block.
                columnFilterChangedProcessing = false;
                CalculationForCurrentGridView();
            }
        }

        private void gvCashBook_CustomRowCellEdit(object sender,
            CustomRowCellEditEventArgs e)
        {
            // On the new-item row the conception column uses its own ColumnEdit.
            if (e.RowHandle == GridControl.NewItemRowHandle && e.Column.Equals(GetConceptionColumn()))
            {
                e.RepositoryItem = e.Column.ColumnEdit;
            }
        }

        #endregion // UI Event handlers

        private void gvCashBook_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //При изменении выбора в таблице проверяем каждую выделенную запись на совместимость с выгрузкой
            var registerRecords = gvCashBook.GetSelectedRecords<Data.AccountRegisterRecord>();
            // Export is enabled when the helper allows export and at least one selected record is
            // suitable.
            buttonExportBankStatements.Enabled = registerRecords.Any(ExportBankStatementsHelper.IsSuitableAccountRegisterRecord) && ExportBankStatementsHelper.CanExportForAccountRegisterRecords;
        }

        private void buttonExportBankStatements_Click(object sender, EventArgs e)
        {
            //Экспорт выгрузки из кэшбука
            var records = gvCashBook.GetSelectedRecords<Data.AccountRegisterRecord>();
            ExportBankStatementsHelper.OpenByAccountRegisterRecords(this, records);
        }

        /// <summary>
        /// Data attached to a context menu item so its click can find the row handle, the view item
        /// and the record.
        /// </summary>
        private class ContextMenuItemTagData
        {
            public int RowIndex { get; set; }

            public int ItemIndex { get; set; }

            public AccountRegisterRecord Record { get; set; }

            public ContextMenuItemTagData(int rowIndex, int itemIndex, AccountRegisterRecord record)
            {
                RowIndex = rowIndex;
                ItemIndex = itemIndex;
                Record = record;
            }
        }
    }
}
