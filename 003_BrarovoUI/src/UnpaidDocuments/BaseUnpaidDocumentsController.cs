/*
 * Lists invoice-type documents with their payment state, lets the user tick rows as ready to pay,
 * and opens a payment dialog for the ticked rows. Subclasses supply three things: the service call
 * that loads the documents, the row object for each document, and the payment form. They must call
 * AfterInitializeComponent with their designer controls before any handler runs. RefreshData with
 * no argument reloads every row from the server. After a confirmed payment dialog, the returned
 * payment items are applied to the existing rows locally. The records list is the grid's data
 * source, and the paid-documents filter is reapplied after every update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using Brarovo.Framework.Data;
// using Brarovo.UI.Common.Account; -- names no namespace of the client (declaring one would hide the Account entity from Brarovo.UI.Common)
using System.Collections;
using DevExpress.Data;

namespace Brarovo.UI.UnpaidDocuments
{
    internal abstract class BaseUnpaidDocumentsController<TDocument, TPaymentItem> : XtraUserControl
        where TDocument:AbstractInvoiceDocument
        where TPaymentItem : AbstractDocumentPaymentItem
    {
        /// <summary>
        /// Cleared and refilled, never reassigned, so the grid and the Excel export keep working on
        /// this same instance.
        /// </summary>
        protected readonly List<IUnpaidRecord<TDocument>> records = new List<IUnpaidRecord<TDocument>>();

        private BrarovoGridView gvMain;
        private PeriodControl periodControl;
        private BrarovoGridColumn clmnDates;
        private BrarovoGridColumn clmnPayDate;
        private BrarovoGrid gridDocuments;
        private ExcelExportControl excelExportControl;
        private BrarovoGridColumn clmnSum;
        private BrarovoGridColumn clmnSumToPay;
        private BrarovoGridColumn clmnNdsSum;
        private BrarovoGridColumn clmnPaidSum;
        private BrarovoGridColumn clmnIsPaid;
        private BrarovoGridColumn clmnNum;
        private BrarovoGridColumn clmnToPay;
        private BrarovoGridColumn clmnCounteragent;
        private CheckEdit checkPaidDocuments;
        private ActiveButton btnRefresh;

        protected BaseUnpaidDocumentsController()
        {
        }

        /// <summary>
        /// RefreshData runs this call and rebuilds every row from the returned
        /// document-to-payment-info dictionary.
        /// </summary>
        protected abstract IServiceMethodCall<Dictionary<TDocument, DocumentPaymentInfo>> CreateUnpaidDocumentsCall();
        /// <summary>
        /// Handlers cast each row to BaseUnpaidDocumentRecord&lt;TDocument&gt;, so implementations
        /// must return that type or those casts throw.
        /// </summary>
        protected abstract IUnpaidRecord<TDocument> CreateRecord(TDocument document, DocumentPaymentInfo info);
        /// <summary>
        /// Receives only the rows ticked as ready to pay, each mapped to its remaining sum; after
        /// OK, the form's List is applied to the grid.
        /// </summary>
        protected abstract BasePaymentController<TDocument, TPaymentItem> CreatePaymentForm(Dictionary<TDocument, decimal> dict);

        /// <summary>
        /// Must run once before anything else, because every handler reads the fields set here. It
        /// also sorts by date ascending and preselects the last month.
        /// </summary>
        protected void AfterInitializeComponent(BrarovoGridView gvMain, PeriodControl periodControl,
            BrarovoGridColumn clmnDates, BrarovoGridColumn clmnPayDate, BrarovoGrid gridDocuments,
            ExcelExportControl excelExportControl, BrarovoGridColumn clmnSum, BrarovoGridColumn clmnSumToPay,
            BrarovoGridColumn clmnNdsSum, BrarovoGridColumn clmnPaidSum, BrarovoGridColumn clmnIsPaid,
            BrarovoGridColumn clmnNum, BrarovoGridColumn clmnToPay, BrarovoGridColumn clmnCounteragent,
            CheckEdit checkPaidDocuments, ActiveButton btnRefresh)
        {
            this.gvMain = gvMain;
            this.periodControl = periodControl;
            this.clmnDates = clmnDates;
            this.clmnPayDate = clmnPayDate;
            this.gridDocuments = gridDocuments;
            this.excelExportControl = excelExportControl;
            this.clmnSum = clmnSum;
            this.clmnSumToPay = clmnSumToPay;
            this.clmnNdsSum = clmnNdsSum;
            this.clmnPaidSum = clmnPaidSum;
            this.clmnIsPaid = clmnIsPaid;
            this.clmnNum = clmnNum;
            this.clmnToPay = clmnToPay;
            this.clmnCounteragent = clmnCounteragent;
            this.checkPaidDocuments = checkPaidDocuments;
            this.btnRefresh = btnRefresh;

            var sortList = new List<GridColumnSortInfo>
            {
                new GridColumnSortInfo(clmnDates, ColumnSortOrder.Ascending)
            };

            gvMain.SetIdColumns(sortList);

            periodControl.DateFrom = DateTime.Now.AddMonths(-1);
            periodControl.DateTo = DateTime.Now;

            gridDocuments.DataSource = records;
            excelExportControl.DataSource = gridDocuments;
            gridDocuments.SetDefaultCurrencyCaption(clmnSum);
            gridDocuments.SetDefaultCurrencyCaption(clmnSumToPay);
            gridDocuments.SetDefaultCurrencyCaption(clmnNdsSum);
            gridDocuments.SetDefaultCurrencyCaption(clmnPaidSum);
            gridDocuments.SetCurrencySummary(clmnToPay, CurrencyHelper.GetFormat());
        }

        internal bool RefreshData()
        {
            return RefreshData(null);
        }

        /// <summary>
        /// A null list means a full reload from the server. Otherwise the server is skipped and the
        /// payment items are added onto the current rows.
        /// </summary>
        private bool RefreshData(IEnumerable<TPaymentItem> list)
        {
            if (list == null)
            {
                var call = new AsyncCallHelper<Dictionary<TDocument, DocumentPaymentInfo>>();
                var documentsCall = CreateUnpaidDocumentsCall();
                // If the call fails, the method returns false and leaves the rows unchanged.
                if (call.Call(documentsCall))
                {
                    UpdateGrid(call.Value, list);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Passing a null dictionary makes UpdateGrid take the payment-applying branch.
                UpdateGrid(null, list);
            }

            return true;
        }

        private void UpdateGrid(Dictionary<TDocument, DocumentPaymentInfo> list, IEnumerable<TPaymentItem> listPayed)
        {
            try
            {
                // Re-sorting is deferred while rows change; the finally block ends it even if
                // CreateRecord throws.
                gvMain.BeginSort();
                if (list != null)
                {
                    records.Clear();
                    foreach (var document in list.Keys)
                    {
                        records.Add(CreateRecord(document, list[document]));
                    }
                }
                else if (listPayed != null)
                {
                    // Each row takes the first payment item whose document Id matches its own. For
                    // example, Sum 1000, PaidSum 400 and a 600 payment give PaidSum 1000 and
                    // SumToPay 0.
                    foreach (var i in records)
                    {
                        var record = (BaseUnpaidDocumentRecord<TDocument>) i;
                        var item = listPayed.FirstOrDefault(i1 => i1.Document.Id == record.Document.Id);
                        if (item != null)
                        {
                            record.PaidSum += item.Sum.GetValueOrFakeDefault();
                            record.SumToPay = record.Sum - record.PaidSum;
                            // ReadyToPay is cleared once the row counts as paid, so the row drops
                            // out of the to-pay total and the next payment.
                            record.ReadyToPay = !record.IsPaid;
                        }
                    }
                }

                // Also runs when both arguments are null, in which case the filter is the only
                // thing refreshed.
                FilterUnpdaidInvoices();

                gvMain.ClearSelection();
            }
            finally
            {
                gvMain.EndSort();
            }
        }

        private void FilterUnpdaidInvoices()
        {
            try
            {
                gvMain.ActiveFilter.BeginUpdate();
                // Any previous IsPaid filter is removed first, so repeated calls never stack
                // conditions.
                gvMain.ActiveFilter.Remove(gvMain.Columns[clmnIsPaid.FieldName]);
                // Paid rows are hidden unless the show-paid checkbox is ticked.
                if (!checkPaidDocuments.Checked)
                {
                    gvMain.ActiveFilter.Add(gvMain.Columns[clmnIsPaid.FieldName], new ColumnFilterInfo("[IsPaid] = false"));
                }
            }
            finally
            {
                gvMain.ActiveFilter.EndUpdate();
            }
        }

        protected void OnGridViewDoubleClick(EventArgs e)
        {
            var eventArgs = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo hitInfo = gvMain.CalcHitInfo(((MouseEventArgs)eventArgs).Location);
            // Double-clicks on headers, empty space or non-data rows, or with an empty list, do
            // nothing.
            if (hitInfo == null || !gvMain.IsDataRow(hitInfo.RowHandle) || !hitInfo.IsValid 
                || hitInfo.HitTest != GridHitTest.RowCell || records.Count <= 0)
            {
                return;
            }
            TDocument document = gvMain.GetFocusedRow<BaseUnpaidDocumentRecord<TDocument>>().Document;
            // Opens the document by its type and Id.
            StoreCommonInstance.INSTANCE.OpenDocument(document.DocumentType, document.Id);
        }

        protected virtual void OnUnpaidInvoicesLoad()
        {
            btnRefresh.NoChanged();
        }

        protected void OnRefreshClick()
        {
            RefreshData();
        }

        protected virtual void OnPayClick()
        {
            // The message appears only when no row at all is ticked.
            if (!records.Any(rec => rec.ReadyToPay))
            {
                GuiUtil.ShowInfoMessage(this, Resources.UnpaidOutgoingDocumentsNoItemIsSelected);
                return;
            }

            // Rows ticked but with nothing left to pay are left out. So ticking rows that owe 0
            // still opens the form, with an empty dictionary. Document keys are unique because
            // rows were built from dictionary keys.
            var dict = records.Where(rec => rec.ReadyToPay && rec.SumToPay > decimal.Zero).ToDictionary(rec => rec.Document, rec => rec.SumToPay);
            var form = CreatePaymentForm(dict);
            if (form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
            {
                // The paid items update rows locally; the server is not queried again.
                RefreshData(form.List);
            }
        }

        protected virtual void OnGridViewShowingEditor(CancelEventArgs e)
        {
            if (!gvMain.IsValidFocusedDataRow())
            {
                return;
            }
            var record = gvMain.GetRow<BaseUnpaidDocumentRecord<TDocument>>(gvMain.FocusedRowHandle);
            // Blocks editing on paid rows, so they cannot be ticked for payment.
            e.Cancel = record.IsPaid;
        }

        protected virtual void OnGridViewCustomColumnSort(CustomColumnSortEventArgs e)
        {
            // Only the number and date columns get the custom comparison; every other column keeps
            // the grid's default sort.
            if(!e.Column.Equals(clmnNum) && !e.Column.Equals(clmnDates))
            {
                return;
            }
            e.Result = BrarovoGrid.CompareValues(e.Value1, e.Value2);
            e.Handled = true;
        }

        protected virtual void OnPaidInvoicesCheckedChanged()
        {
            try
            {
                // Refiltering inside a data update refreshes the rows once.
                gvMain.BeginDataUpdate();
                FilterUnpdaidInvoices();
            }
            finally
            {
                gvMain.EndDataUpdate();
            }
        }

        protected void OnExcelExportControlBeforeExport()
        {
            gvMain.BeginUpdate();
            // Expanding all groups first means collapsed rows are exported too.
            gvMain.ExpandAllGroups();
            // The checkbox column is hidden for the export and restored in
            // OnExcelExportControlAfterExport, which also closes the BeginUpdate opened here.
            clmnToPay.Visible = false;
            excelExportControl.HeaderDetails = new[] {"" + periodControl};
        }

        protected virtual void OnExcelExportControlAfterExport()
        {
            clmnToPay.Visible = true;
            gvMain.EndUpdate();
        }

        protected void OnGridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grid = (BrarovoGridView) sender;
            var row = grid.GetRow<BaseUnpaidDocumentRecord<TDocument>>(e.RowHandle);
            // No row is found for handles without a record, so those cells keep their default
            // look.
            if (row == null)
            {
                return;
            }
            // Paid rows are green, and bold if overpaid. Unpaid rows are red when overdue and blue
            // when due soon. Other rows keep default colours.
            if (row.IsPaid)
            {
                e.Appearance.ForeColor = Color.Green;
                if (row.IsOverpaid)
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
            }
            else
            {
                if (row.PaymentOverdue)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (row.PaymentTimeIsSoon)
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }

            // In the counteragent column, a supplier that is not visible gets the special
            // appearance.
            if(Equals(e.Column, clmnCounteragent) && row.Supplier != null && !row.Supplier.IsVisible())
            {
                e.Appearance.SetInvisibleSupplier();
            }
        }

        protected void ShowPaymentTransactions(TDocument document)
        {
            var callServ = ServiceClientFactory.UnpaidDocumentsService.GetPaymentTransactionsFilter(document.Id, document.DocumentType);
            var call = new AsyncCallHelper<Dictionary<Account, DateInterval>>(this);
            if (!call.Call(callServ))
            {
                return;
            }
            var list = call.Value;
            // With no accounts returned, the suppliers-account cash book opens, filtered by the
            // document's dates, its number and three transaction types.
            if (list == null || list.IsEmpty())
            {
                FinanceCommonInstance.INSTANCE.OpenCashBook(CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount, document.DateCreated, document.DateIncoming, document.DocumentNumber, new List<TransactionType> {
                    document.DocumentType.AutoPaymentTransactionsType,
                    document.DocumentType.ManualPaymentTransactionsType,
                    TransactionType.IMPORTED_BANK_STATEMENT});
                return;
            }

            // Otherwise, one cash book opens per non-cash account, limited to the date interval
            // returned for that account; cash accounts are skipped.
            list.Where(pair => pair.Key.Type != AccountType.CASH).ForEach(
                pair => FinanceCommonInstance.INSTANCE.OpenCashBookForPaymentDocument(pair.Key, pair.Value.From.GetValueOrFakeDefault(), 
                    pair.Value.To.GetValueOrFakeDefault(), document));
        }

        protected void OnToPayCustomSummaryCalculate(CustomSummaryEventArgs e)
        {
            var summaryItem = e.Item as GridColumnSummaryItem;
            // Acts only on the total summary of the to-pay column. The row check is skipped at
            // Start, because Start belongs to no row.
            if (!e.IsTotalSummary || e.IsGroupSummary || (e.SummaryProcess != CustomSummaryProcess.Start && !gvMain.IsValidDataRow(e.RowHandle)) || summaryItem == null || summaryItem.FieldName != clmnToPay.FieldName)
            {
                return;
            }
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                // Resetting to zero at Start keeps totals from earlier passes from adding up.
                e.TotalValue = decimal.Zero;
                return;
            }
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                var currentRecord = gvMain.GetRow<IUnpaidRecord<AbstractDocument>>(e.RowHandle);
                // Only ticked rows count. For example, ticked 100, unticked 250 and ticked 50 give
                // 150.
                if (currentRecord.ReadyToPay)
                {
                    e.TotalValue = ((decimal) e.TotalValue) + currentRecord.SumToPay;
                }
            }
        }

        protected void OnCheckEditToPayValueChanged()
        {
            // The checkbox value is posted to the row first; otherwise the summary would read the
            // old ReadyToPay.
            gvMain.PostEditor();
            gvMain.UpdateTotalSummary();
        }
   
        /// <summary>Sets the period shown and whether paid documents are shown too.</summary>
        public void SetPeriod(DateTime dateFrom, DateTime dateTo, bool showPaidDocuments)
        {
            // This only sets the controls and does not call RefreshData itself.
            periodControl.DateFrom = dateFrom;
            periodControl.DateTo = dateTo;
            checkPaidDocuments.Checked = showPaidDocuments;
        }
    }
}
