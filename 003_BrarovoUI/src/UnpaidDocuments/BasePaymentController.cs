/*
 * A dialog base class for paying a set of invoice documents and then printing cash orders.
 * AfterInitializeComponent must run first, because it stores the controls that every other member
 * uses. Subclasses fill _list with each document and its outstanding debt, then call UpdateGrid,
 * which turns each pair into a grid record through CreateRecord and resets the date, account and
 * category. On pay, records with a non-zero sum become payment items in List and the subclass's
 * service call runs. The returned transactions fill in cash order numbers and account codes on
 * matching records, the form closes, and printing is queued later, either merged per supplier and
 * account or one order per record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Properties;

using DialogResult = System.Windows.Forms.DialogResult;
using XtraGridColumn = DevExpress.XtraGrid.Columns.GridColumn;


namespace Brarovo.UI.UnpaidDocuments
{
    internal abstract class BasePaymentController<TDocument, TPaymentItem> : XtraForm
        where TDocument : AbstractInvoiceDocument
        where TPaymentItem : AbstractDocumentPaymentItem
    {
        /// <summary>
        /// Maps each document to its outstanding debt. UpdateGrid builds records from it, and
        /// OnValidatingEditor looks up the focused record's document here by key to get the upper
        /// limit for the sum.
        /// </summary>
        readonly protected Dictionary<TDocument, decimal> _list = new Dictionary<TDocument, decimal>();
        /// <summary>
        /// The grid's data source. UpdateGrid rebuilds it, and after payment it carries the cash
        /// order numbers and account codes that the printing methods read.
        /// </summary>
        readonly protected List<IPaymentRecord<TDocument>> recordList = new List<IPaymentRecord<TDocument>>();
        /// <summary>
        /// Payment items built in OnPayClick and exposed through List. It is cleared and refilled
        /// on every pay attempt that passes PrePayCheck, even if the service call then fails.
        /// </summary>
        readonly protected List<TPaymentItem> list = new List<TPaymentItem>();

        protected abstract IPaymentRecord<TDocument> CreateRecord(TDocument document, decimal sum);

        private BrarovoCompletion brarovoCompletionAccount;
        private BrarovoCompletion brarovoCompletionCashFlowCategory;
        private BrarovoGridView gvMain;
        private BrarovoDateEdit datePayment;
        private SimpleButton buttonCancel;
        private Guid defaultCashFlowCategoryId;
        private RadioGroup checkPrintRKO;

        /// <summary>
        /// Stores the designer-created controls in the private fields that UpdateGrid, PaymentDate,
        /// the checks and the handlers use, so it must be called before them. Because the grid is
        /// bound to recordList itself, later changes to that list appear after gvMain.RefreshData.
        /// </summary>
        protected void AfterInitializeComponent(
            BrarovoGrid gridDocumentsToPay,
            BrarovoCompletion brarovoCompletionAccount,
            BrarovoCompletion brarovoCompletionCashFlowCategory,
            BrarovoGridView gvMain,
            BrarovoGridColumn clmnSum,
            BrarovoDateEdit datePayment,
            RadioGroup checkPrintRKO,
            SimpleButton buttonCancel,
            Guid defaultCashFlowCategoryId)
        {
            this.brarovoCompletionAccount = brarovoCompletionAccount;
            this.brarovoCompletionCashFlowCategory = brarovoCompletionCashFlowCategory;
            this.gvMain = gvMain;
            this.datePayment = datePayment;
            this.checkPrintRKO = checkPrintRKO;
            this.buttonCancel = buttonCancel;
            this.defaultCashFlowCategoryId = defaultCashFlowCategoryId;

            gridDocumentsToPay.DataSource = recordList;
            gridDocumentsToPay.UpdateSettings();

            brarovoCompletionAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
            brarovoCompletionCashFlowCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank();

            gridDocumentsToPay.SetDefaultCurrencyCaption(clmnSum);
        }

        public List<TPaymentItem> List { get { return list; } }
        /// <summary>
        /// Index 0 of the radio group selects merged orders. OnPayClick treats index 1 as one order
        /// per record and a negative index as no printing.
        /// </summary>
        protected bool PrintConsolidatedReport { get { return checkPrintRKO.SelectedIndex == 0; } }

        /// <summary>
        /// Drops the time of day so cash orders carry only the date. It is null when the editor
        /// does not hold a DateTime.
        /// </summary>
        private DateTime? PaymentDate
        {
            get
            {
                var time = datePayment.EditValue as DateTime?;
                if (time.HasValue)
                    time = time.Value.Date;
                return time;
            }
        }

        /// <summary>
        /// Builds one cash order for a single record. An empty User stands in when the document has
        /// no supplier; the codes, comment and order number are passed as they are, possibly null.
        /// </summary>
        private CashOrderDataEntry GetCashOrderDataByDocument(IPaymentRecord<TDocument> record)
        {
            return new CashOrderDataEntry(PaymentDate, record.Document.Supplier ?? new User(),
                                        record.Sum, record.ChiefAccountCode, record.CorrAccountCode,
                                        record.Document.Comment, record.CashOrderNumber);
        }

        /// <summary>
        /// Merges a group into one cash order. Supplier, correspondent code, comment and order
        /// number come from the first record, and the sum is the total of all records: sums 100 and
        /// 250 give one order for 350. The chief code is read from the current account editor, not
        /// from the records. The list must not be empty, because First throws on an empty list.
        /// </summary>
        private CashOrderDataEntry GetCashOrderDataByBySupplier(DateTime? date, IList<IPaymentRecord<TDocument>> records)
        {
            var firstRecord = records.First();
            var supplier = firstRecord.Document.Supplier ?? new User();
            var corrAccountCode = firstRecord.CorrAccountCode ?? string.Empty;
            var comment = firstRecord.Document.Comment ?? string.Empty;
            var chiefAccountCode = brarovoCompletionAccount.EditValue is Account
                                        ? ((Account)brarovoCompletionAccount.EditValue).Code
                                        : string.Empty;
            var cashOrderNumber = firstRecord.CashOrderNumber;
            return new CashOrderDataEntry(date, supplier,
                                        records.Sum(r => r.Sum), chiefAccountCode, corrAccountCode,
                                        comment, cashOrderNumber);
        }

        /// <summary>
        /// Each call discards earlier sum edits and order numbers, because records are recreated
        /// from _list in dictionary order. It then resets the date to now, the account to bank
        /// assets, and the category to the entity for defaultCashFlowCategoryId.
        /// </summary>
        protected void UpdateGrid()
        {
            recordList.Clear();

            foreach (var pair in _list)
            {
                recordList.Add(CreateRecord(pair.Key, pair.Value));
            }

            gvMain.RefreshData();
            datePayment.DateTime = DateTime.Now;
            brarovoCompletionAccount.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.BankAssets;
            brarovoCompletionCashFlowCategory.EditValue = EntityManager.INSTANCE.Get(defaultCashFlowCategoryId);
        }

        /// <summary>
        /// Stops payment when no account is chosen. It shows an error and opens the account popup
        /// so the user can pick one. Subclasses may add further checks.
        /// </summary>
        protected virtual bool PrePayCheck()
        {
            if (brarovoCompletionAccount.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.BasePaymentControllerAccountNotDefinedMessage);
                brarovoCompletionAccount.Focus();
                brarovoCompletionAccount.ShowPopup();
                return false;
            }

            return true;
        }

        protected abstract IServiceMethodCall<List<AccountingTransaction>> CreateSetPaymentsCall();

        protected virtual void OnPayClick()
        {
            if (!PrePayCheck())
                return;

            //запускаем операцию оплаты
            list.Clear();
            // Zero-sum records are skipped. Items are sorted by date, with a missing date taken as
            // DateTime's default so those items sort first, and then by document number, with
            // items that have no document treated as an empty number.
            list.AddRange(recordList.
                Where(record => Math.Abs(record.Sum) > decimal.Zero).
                Select(CreatePaymentItem).
                OrderBy(item => item.Date.GetValueOrDefault()).
                ThenBy(item => item.Document != null ? item.Document.DocumentNumber : string.Empty));

            var call = CreateSetPaymentsCall();
            var helper = new AsyncCallHelper<List<AccountingTransaction>>();
            // If the call does not succeed, the method returns and the form stays open, with List
            // already filled.
            if (!helper.Call(call))
                return;

            //заполняем номера кассовых документов
            var accountingTransactions = (IList<AccountingTransaction>)helper.Value;
            foreach (var transaction in accountingTransactions)
            {
                // Matches each transaction to a record by document id. Transactions with no
                // document id, or with no matching record, are skipped. When several transactions
                // match one record, the last one sets its values.
                var record = recordList.FirstOrDefault(r => r.Document != null
                                                           && transaction.DocumentId.HasValue
                                                           && r.Document.Id == transaction.DocumentId.GetValueOrFakeDefault());
                if (record != null)
                {
                    record.CashOrderNumber = transaction.CashOrderNumber;
                    var account = brarovoCompletionAccount.EditValue as Account;
                    var chiefAccountCode = account == null ? string.Empty : account.Code;
                    record.ChiefAccountCode = chiefAccountCode;
                    // The correspondent account is the side of the transaction that is not the
                    // chosen account. With chief code "50" and a transfer from "60" to "50", To
                    // matches the chief code, so From's "60" is used.
                    record.CorrAccountCode = transaction.To.Account.Code == chiefAccountCode
                                                ? transaction.From.Account.Code
                                                : transaction.To.Account.Code;
                }
            }

            // The form closes before printing. The print data is gathered now from recordList, and
            // the printer is created and run later through GuiHelper.InvokeLater.
            DialogResult = DialogResult.OK;
            Close();

            //распечатка РКО
            if (checkPrintRKO.SelectedIndex >= 0)
            {
                var printData = new List<Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>>();
                if (checkPrintRKO.SelectedIndex == 0)
                {
                    printData.AddRange(GetPrintDataForConsolidatedOrder());
                }
                else if (checkPrintRKO.SelectedIndex == 1)
                {
                    printData.AddRange(GetPrintDataForEachDocument());
                }

                GuiHelper.InvokeLater(
                    () => CreateCashOrderPrinter().MultiPrint(printData));
            }
        }

        protected abstract TPaymentItem CreatePaymentItem(IPaymentRecord<TDocument> record);

        /// <summary>
        /// Groups records so that each supplier and correspondent account pair prints one order.
        /// The header's store set is the union of the stores of every document in the group.
        /// </summary>
        private IEnumerable<Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>> GetPrintDataForConsolidatedOrder()
        {
            var result = new List<Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>>();
            var records = new Dictionary<string, IList<IPaymentRecord<TDocument>>>();

            //каждая карточка должна быть напечатана только 1 раз
            //для соединения вместе документов у одного поставщика и одного коресчета используем словарь
            foreach (var record in recordList)
            {
                //вычисляем уникальный ключ на локальной копии документа без затрат на запрос в базе
                var supplier = record.Document.Supplier;
                // The key is the supplier id text followed by the correspondent code; a missing
                // supplier adds an empty string. A null code adds nothing, because concatenating
                // null gives the same string as concatenating an empty string.
                var key = (supplier != null ? supplier.Id.ToString() : string.Empty) + record.CorrAccountCode;
                if (records.ContainsKey(key))
                {
                    records[key].Add(record);
                }
                else
                {
                    records.Add(key, new List<IPaymentRecord<TDocument>> { record });
                }
            }

            foreach (var pair in records)
            {
                var documents = pair.Value.Select(rec => rec.Document).ToList();
                var stores = GetStoresForDocuments(documents).ToHashSet();
                var headerSettings = PrintTemplateHeaderSettingsHelper.Create(stores);
                var cashOrderData = GetCashOrderDataByBySupplier(PaymentDate, pair.Value);
                result.Add(new Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>(headerSettings, cashOrderData));
            }

            return result;
        }

        /// <summary>
        /// Produces one entry per record in grid order, each with a header built from that
        /// document's own stores.
        /// </summary>
        private IEnumerable<Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>> GetPrintDataForEachDocument()
        {
            var result = new List<Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>>();

            foreach (var record in recordList)
            {
                var stores = GetStoresForDocument(record.Document).ToHashSet();
                var headerSettings = PrintTemplateHeaderSettingsHelper.Create(stores);
                var cashOrderData = GetCashOrderDataByDocument(record);
                result.Add(new Pair<PrintTemplateHeaderSettings, CashOrderDataEntry>(headerSettings, cashOrderData));
            }

            return result;
        }

        /// <summary>
        /// The HashSet removes stores shared by several documents in the group.
        /// </summary>
        private IEnumerable<Store> GetStoresForDocuments(IEnumerable<TDocument> documents)
        {
            var result = new HashSet<Store>();
            foreach (var document in documents)
            {
                result.AddRange(GetStoresForDocument(document));
            }
            return result;
        }

        private IEnumerable<Store> GetStoresForDocument(TDocument document)
        {
            var stores = InvoiceReportHelper.GetListOfStores(document);
            var document2 = document as BaseService;
            // Stores come from the invoice report helper. A document that is a BaseService also
            // adds the stores of its department hierarchy, which can repeat some of them; callers
            // remove duplicates with ToHashSet.
            return document2 != null ? stores.Concat(document2.Department.GetDepartmentStoresByHierarchy()) : stores;
        }

        protected abstract WarrantPrinter CreateCashOrderPrinter();

        protected virtual void OnPayForInvoicesKeyDown(KeyEventArgs e)
        {
            //закрытие окна
            if (e.KeyCode == Keys.Escape)
            {
                // Escape runs whatever the cancel button's click does, so both ways of cancelling
                // behave the same.
                buttonCancel.PerformClick();
            }
        }

        // Выбор счета - касса
        protected virtual void OnEditValueChanged()
        {
            var account = brarovoCompletionAccount.EditValue as Account;
            // Choosing an account that is not a cash-flow account clears and disables the
            // category. No account, or a cash-flow account, re-enables the category but does not
            // restore its previous value.
            if (account != null && !account.IsCashFlowAccount())
            {
                brarovoCompletionCashFlowCategory.EditValue = null;
                brarovoCompletionCashFlowCategory.Enabled = false;
            }
            else
            {
                brarovoCompletionCashFlowCategory.Enabled = true;
            }
        }

        /// <summary>
        /// Checks a sum typed in the grid: it must be present, above zero, and not above the debt
        /// stored in _list for the focused row's document. With a debt of 500, the value 500
        /// passes, and 500.01 fails with a message showing 500. The focused row is cast to
        /// BasePaymentRecord, so records from CreateRecord must derive from it.
        /// </summary>
        protected virtual void OnValidatingEditor(BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value == null)
            {
                e.Valid = false;
                e.ErrorText = Resources.PayForInvoicesEnterSum;
                return;
            }

            var record = (BasePaymentRecord<TDocument>)gvMain.GetFocusedRow();
            var sumToPaySum = (decimal)e.Value;
            if (sumToPaySum <= decimal.Zero)
            {
                e.Valid = false;
                e.ErrorText = Resources.PayForInvoicesSumMustBeGreaterThenZero;
                return;
            }

            if (sumToPaySum > _list[record.Document])
            {
                e.Valid = false;
                e.ErrorText = string.Format(Resources.PayForInvoicesSumMustNotExceedDebt, _list[record.Document]);
            }
        }
    }
}
