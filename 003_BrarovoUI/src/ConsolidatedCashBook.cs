/*
 * Shows a consolidated cash book: a period, cash accounts, departments and conceptions are chosen
 * as filters, and the refresh button hands them to the controller, while SetData takes the
 * resulting records plus the accounts to show. Init must run before use, because it creates the
 * controller through CreateController and fills the filter defaults. SetData rebuilds one band per
 * account, holding unbound debit, credit and balance columns whose cells are read from each
 * record's AccountDetails. Custom sorting keeps initial summary rows first and final summary rows
 * last, custom drawing separates them with lines, and double-click or the context menu open a
 * record's transaction or document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;
using BrarovoActiveButton=Brarovo.Framework.UI.Common.ActiveButton;

namespace Brarovo.UI
{
    public partial class ConsolidatedCashBook : XtraUserControl, IConsolidatedCashBookView
    {
        /// <summary>
        /// Null until Init runs; the refresh, menu and double-click paths all call it and so depend
        /// on Init having been called.
        /// </summary>
        private IConsolidatedCashBookController Controller { get; set; }

        /// <summary>
        /// Yields null when the grid's data source is not a list of records, because SetData binds
        /// whatever sequence it receives.
        /// </summary>
        private IList<ConsolidatedCashBookRecord> DataSource
        {
            get { return grid.DataSource as IList<ConsolidatedCashBookRecord>; }
        }

        /// <summary>
        /// Set to CreateControllerCore by the constructor at run time, so it can be replaced before
        /// Init; in the designer it stays null.
        /// </summary>
        public Func<IConsolidatedCashBookController> CreateController { get; set; }

        public ConsolidatedCashBook()
        {
            InitializeComponent();
            // In the designer the constructor stops here, skipping the currency caption and the
            // controller factory.
            if (VsHelper.IsDesigntime)
                return;

            grid.SetDefaultCurrencyCaption(gridBandSummary);
            CreateController = CreateControllerCore;
        }

        public void Init()
        {
            Controller = CreateController();

            // Defaults: current year, cash accounts only, departments as the only chooser type.
            periodControl.SetPeriod(DatePeriod.CURRENT_YEAR);
            accountsSelector.AccountTypeFilter = AccountType.CASH;
            accountsSelector.SetAccounts();
            corporativeObjectsChooser.AvailableTypes = new List<Type> { typeof(DepartmentEntity) };
            corporativeObjectsChooser.SetDefaultDepartmentsAndMode(true, true);

            // For non-chain companies the department chooser is read-only and the
            // deleted-departments switch is hidden, so only chains apply the deleted filter at
            // startup.
            var isChain = CompanySetup.IsChain;
            checkEditShowDeletedDepartments.Visible = isChain;
            corporativeObjectsChooser.Properties.ReadOnly = !isChain;
            if (isChain)
                UpdateShowDeletedDepartments();

            InitializeConceptions();

            excelExportControl.DataSource = grid;

            // Headers, bands and the auto-filter row stay hidden until the first SetData, so the
            // empty grid shows no column layout.
            SetGridHeaderVisibility(false);

            gridView.CustomDrawCell += gridView_CustomDrawCell;
        }

        /// <summary>
        /// When deleted departments are to be hidden, the checked items are first reduced to
        /// non-deleted department entities, so a deleted department cannot stay checked after the
        /// chooser stops listing it; then the flag is applied and the list refiltered.
        /// </summary>
        private void UpdateShowDeletedDepartments()
        {
            var showDeletedDepartments = checkEditShowDeletedDepartments.Checked;
            if (!showDeletedDepartments)
            {
                var availableEntities =
                    corporativeObjectsChooser.CheckedItems.Select(record => record.Entity)
                                                          .Where(entity => entity is DepartmentEntity && !entity.Deleted)
                                                          .ToArray();

                corporativeObjectsChooser.CheckItems(availableEntities);
            }
            corporativeObjectsChooser.ShowDeletedEntities = showDeletedDepartments;
            corporativeObjectsChooser.FilterData();
        }

        /// <summary>
        /// Account columns are created before binding so the unbound columns exist when data
        /// arrives; every column, new ones included, is set to custom sort so all sorting goes
        /// through gridView_CustomColumnSort.
        /// </summary>
        public void SetData(IEnumerable<ConsolidatedCashBookRecord> records, IEnumerable<Account> accounts)
        {
            CreateColumnsForAccounts(accounts);
            foreach (GridColumn column in gridView.Columns)
            {
                column.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            }

            SetGridHeaderVisibility(true);
            grid.DataSource = records;
            gridView.BestFitColumns();
        }
        
        /// <summary>
        /// Default factory; derived controls can override it to supply another controller.
        /// </summary>
        protected virtual IConsolidatedCashBookController CreateControllerCore()
        {
            return new ConsolidatedCashBookController(this);
        }

        /// <summary>
        /// Loads every non-deleted conception, ordered by name, each checked by default.
        /// </summary>
        private void InitializeConceptions()
        {
            var items = EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
                .OrderByNameLocalNoConceptionAware()
                .Select(c => new CheckedListBoxItem(c, true))
                .ToArray();

            checkedComboBoxEditConceptions.Properties.Items.AddRange(items);
        }

        /// <summary>
        /// Previous account bands are removed first, so repeated refreshes do not pile up bands.
        /// Each new band is moved to the summary band's current index, pushing the summary right:
        /// with bands [Common, Summary], adding A gives [Common, A, Summary], then B gives [Common,
        /// A, B, Summary], keeping the accounts' order. The band's Tag holds the account so
        /// RemoveAllAccountColumns can find it.
        /// </summary>
        private void CreateColumnsForAccounts(IEnumerable<Account> accounts)
        {
            RemoveAllAccountColumns();
            foreach (var account in accounts)
            {
                var band = gridView.Bands.Add();
                var gridBandSummaryIndex = gridView.Bands.IndexOf(gridBandSummary);
                gridView.Bands.MoveTo(gridBandSummaryIndex, band);
                band.Caption = account.ToString();
                band.Tag = account;

                CreateAccountColumn(account, band, AccountDetailColumnType.Debit);
                CreateAccountColumn(account, band, AccountDetailColumnType.Credit);
                CreateAccountColumn(account, band, AccountDetailColumnType.Balance);

                grid.SetDefaultCurrencyCaption(band);
            }
        }

        private enum AccountDetailColumnType
        {
            Debit,
            Credit,
            Balance
        }

        /// <summary>
        /// The caption comes from resources, with Debit shown as income and Credit as outcome. The
        /// FieldName is a fresh GUID, so it matches no record property and the column is unbound;
        /// its value is supplied by gridView_CustomUnboundColumnData, which reads the account and
        /// kind from the Tag tuple.
        /// </summary>
        private BandedGridColumn CreateAccountColumn(Account account, GridBand band, AccountDetailColumnType accountDetailColumnType)
        {
            var columnTypeName = string.Empty;
            switch (accountDetailColumnType)
            {
                case AccountDetailColumnType.Debit:
                    columnTypeName = Resources.ConsolidatedCashBookIncome;
                    break;
                case AccountDetailColumnType.Credit:
                    columnTypeName = Resources.ConsolidatedCashBookOutcome;
                    break;
                case AccountDetailColumnType.Balance:
                    columnTypeName = Resources.ConsolidatedCashBookBalance;
                    break;
            }

            var column = new BrarovoBandedGridColumn
            {
                Caption = columnTypeName,
                FieldName = Guid.NewGuid().ToString(),
                Visible = true,
                UnboundType = UnboundColumnType.Decimal,
                Tag = new Tuple<Account, AccountDetailColumnType>(account, accountDetailColumnType)
            };
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "n2";
            band.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// Only bands tagged with an Account are removed, leaving the designer bands. Bands and
        /// columns are collected first and removed afterwards, so the collections are not changed
        /// while being enumerated; columns are removed from the view as well as their band.
        /// </summary>
        private void RemoveAllAccountColumns()
        {
            var bandsForRemove = new List<GridBand>(gridView.Bands.Count);
            var columnsForRemove = new List<GridColumn>(gridView.Columns.Count);
            foreach (GridBand band in gridView.Bands)
            {
                if (band.Tag is Account)
                {
                    bandsForRemove.Add(band);
                    foreach (GridColumn gridColumn in band.Columns)
                    {
                        columnsForRemove.Add(gridColumn);
                    }
                }
            }
            foreach (var band in bandsForRemove)
            {
                gridView.Bands.Remove(band);
            }
            foreach (var column in columnsForRemove)
            {
                gridView.Columns.Remove(column);
            }
        }

        /// <summary>
        /// The chained assignment gives ShowColumnHeaders, ShowAutoFilterRow and ShowBands the same
        /// value.
        /// </summary>
        private void SetGridHeaderVisibility(bool visible)
        {
            var gridViewOptionsView = gridView.OptionsView;
            var showBands = gridView.OptionsView.ShowColumnHeaders = gridView.OptionsView.ShowAutoFilterRow = visible;
            gridViewOptionsView.ShowBands = showBands;
        }

        /// <summary>
        /// Replaces whatever items the menu had with exactly two; their Enabled state is asked of
        /// the controller each time the menu opens.
        /// </summary>
        private void SetupContextMenu(DXMenuItemCollection menuItems, ConsolidatedCashBookRecord record)
        {
            var openTransactionMenuItem = new DXMenuItem(Resources.ConsolidatedCashBookOpenTransaction,
                                                         (o, args) => OpenRecordTransaction(record))
            {
                Enabled = Controller.IsOpenTransactionEnabled(record)
            };
            var openDocumentMenuItem = new DXMenuItem(Resources.CashBookViewShowDocument,
                                                      (o, args) => OpenRecordDocument(record))
            {
                Enabled = Controller.IsOpenDocumentEnabled(record)
            };
            menuItems.Clear();
            menuItems.Add(openTransactionMenuItem);
            menuItems.Add(openDocumentMenuItem);
        }

        /// <summary>
        /// Uses the first account in the record's AccountDetails and opens that account's cash book
        /// for the record's whole day, focused on its transaction: a record at 14:30 on some day
        /// gives that day's 00:00:00.000 to 23:59:59.999. Records with no account details open
        /// nothing.
        /// </summary>
        private void OpenRecordTransaction(ConsolidatedCashBookRecord record)
        {
            if (Controller.IsOpenTransactionEnabled(record))
            {
                var account = record.AccountDetails.Keys.FirstOrDefault();
                if (account != null)
                {
                    FinanceCommonInstance.INSTANCE.OpenCashBook(account, record.Date.Date, record.Date.Date.AddDays(1).AddMilliseconds(-1), ((TransactionInfo)record.InnerAccountRegisterRecord).Id.GetValueOrFakeDefault(), null);
                }
            }
        }

        /// <summary>
        /// Opens the document whose id is taken from the record's transaction info.
        /// </summary>
        private void OpenRecordDocument(ConsolidatedCashBookRecord record)
        {
            if (Controller.IsOpenDocumentEnabled(record))
            {
                StoreCommonInstance.INSTANCE.OpenDocument(((TransactionInfo)record.InnerAccountRegisterRecord).DocumentId.GetValueOrFakeDefault());
            }
        }

        /// <summary>
        /// Row handles are mapped to data source indexes because handles follow the sorted and
        /// filtered view. Each cell of the initial summary row gets a 2-pixel black line at its
        /// bottom, and each cell of the final summary row one at its top; starting one pixel left
        /// and widening by two makes the lines join across cells.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (DataSource == null)
                return;

            if (!gridView.IsValidDataRow(e.RowHandle))
                return;

            var row = DataSource[gridView.GetDataSourceRowIndex(e.RowHandle)];
            if (row.RecordType == ConsolidatedCashBookRecord.RecType.InitialSummary)
                e.Graphics.FillRectangle(Brushes.Black, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height - 2,
                                         e.Bounds.Width + 2, 2);
            else if (row.RecordType == ConsolidatedCashBookRecord.RecType.FinalSummary)
                e.Graphics.FillRectangle(Brushes.Black, e.Bounds.X - 1, e.Bounds.Y,
                                         e.Bounds.Width + 2, 2);
        }

        /// <summary>
        /// Handles only the read phase. Columns without the account tuple, and records lacking that
        /// account, leave the value unset, so the cell stays empty; a column tagged with account A
        /// and Credit on a record whose A detail has Credit 150 shows 150.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData)
                return;
            var record = e.Row as ConsolidatedCashBookRecord;
            if (record == null)
                return;

            var tagValue = e.Column.Tag as Tuple<Account, AccountDetailColumnType>;
            if (tagValue != null && record.AccountDetails.ContainsKey(tagValue.Item1))
            {
                var accountDetail = record.AccountDetails[tagValue.Item1];
                decimal? value = null;
                switch (tagValue.Item2)
                {
                    case AccountDetailColumnType.Debit:
                        value = accountDetail.Debit;
                        break;
                    case AccountDetailColumnType.Credit:
                        value = accountDetail.Credit;
                        break;
                    case AccountDetailColumnType.Balance:
                        value = accountDetail.Balance;
                        break;
                }
                e.Value = value;
            }
        }

        /// <summary>
        /// Only fully checked conceptions are passed; items in any other check state are left out.
        /// </summary>
        private void activeButtonRefresh_Click(object sender, EventArgs e)
        {
            var conceptions = new List<Conception>(checkedComboBoxEditConceptions.Properties.Items.Count);
            foreach (CheckedListBoxItem item in checkedComboBoxEditConceptions.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    conceptions.Add((Conception)item.Value);
                }
            }

            Controller.OnRefresh(accountsSelector.SelectedAccounts, periodControl.DateInterval, corporativeObjectsChooser.GetDepartmentsToRequest(), conceptions);
            // After the refresh call a bold button font is set back to regular.
            if (activeButtonRefresh.Font.Bold)
            {
                activeButtonRefresh.Font = new Font(activeButtonRefresh.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Only rows of different record types are ranked: an initial summary sorts before any
        /// other row and a final summary after. Rows of the same type, or two different non-summary
        /// types, return unhandled so the grid compares the column values itself. Ascending, an
        /// initial summary against a regular row gives -1; the result is negated for descending
        /// order.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            var record1 = e.RowObject1 as ConsolidatedCashBookRecord;
            var record2 = e.RowObject2 as ConsolidatedCashBookRecord;
            if (record1 != null && record2 != null)
            {
                if (record1.RecordType == record2.RecordType)
                    return;

                var compareResult = record1.RecordType == ConsolidatedCashBookRecord.RecType.InitialSummary ||
                            record2.RecordType == ConsolidatedCashBookRecord.RecType.FinalSummary
                                ? -1
                                : (record1.RecordType == ConsolidatedCashBookRecord.RecType.FinalSummary ||
                                   record2.RecordType == ConsolidatedCashBookRecord.RecType.InitialSummary
                                    ? 1
                                    : 0);
                if (e.SortOrder == ColumnSortOrder.Descending)
                    compareResult *= -1;
                if (compareResult == 0)
                    return;

                e.Result = compareResult;
                e.Handled = true;
            }
        }

        /// <summary>
        /// The index received is a row handle, mapped to the data source index before lookup.
        /// </summary>
        private void grid_RowDoubleClicked(object sender, int rowIndex)
        {
            if (!gridView.IsValidDataRow(rowIndex))
                return;

            var record = DataSource[gridView.GetDataSourceRowIndex(rowIndex)];
            OpenRecordTransaction(record);
        }

        /// <summary>
        /// Outside data rows the menu is left as the grid built it.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InRow || !gridView.IsValidDataRow(e.HitInfo.RowHandle))
                return;

            var record = DataSource[gridView.GetDataSourceRowIndex(e.HitInfo.RowHandle)];
            SetupContextMenu(e.Menu.Items, record);
        }

        /// <summary>
        /// Reapplies the deleted-departments filter whenever the switch changes.
        /// </summary>
        private void checkEditShowDeletedDepartments_EditValueChanged(object sender, EventArgs e)
        {
            UpdateShowDeletedDepartments();
        }
    }
}
