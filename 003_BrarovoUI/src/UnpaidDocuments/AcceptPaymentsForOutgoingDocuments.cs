/*
 * Records payments received for outgoing invoice documents. It wires the designer controls into
 * inherited dialog logic and supplies the type-specific parts: the row record, the service call
 * that posts payments, the cash order printer, and how each payment item is built from the header
 * date, account and cash flow category. The event handlers only forward to inherited methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    internal partial class AcceptPaymentsForOutgoingDocuments : AcceptPaymentsForOutgoingDocumentsParentForDesigner
    {
        public AcceptPaymentsForOutgoingDocuments()
        {
            InitializeComponent();
            // The print option is shown only when the licensing service reports the module as
            // present.
            radioGroupPrintRKO.Visible = LicenseServiceInstance.Instance.IsModulePresent(21074002);
            // This must run after InitializeComponent, because it hands the created controls to
            // the inherited logic along with the gain cash flow category id.
            AfterInitializeComponent(gridInvoicesToPay, brarovoCompletionAccount, brarovoCompletionCashFlowCategory, gvMain, clmnSum, datePayment, radioGroupPrintRKO, buttonCancel, CashFlowCategory.IdCashFlowCategoryGain);
        }

        public AcceptPaymentsForOutgoingDocuments(Dictionary<AbstractInvoiceDocument, decimal> list)
            : this()
        {
            // Existing entries are cleared before the given invoice-to-sum pairs are copied in,
            // and then the grid is refreshed from them.
            _list.Clear();
            DictionaryHelper.AddRange(_list, list);
            UpdateGrid();
        }

        protected override IPaymentRecord<AbstractInvoiceDocument> CreateRecord(AbstractInvoiceDocument document, decimal sum)
        {
            return new AcceptPaymentsForOutgoingDocumentsRecord(document, sum);
        }

        protected override IServiceMethodCall<List<AccountingTransaction>> CreateSetPaymentsCall()
        {
            return ServiceClientFactory.UnpaidDocumentsService.SetPaymentsForOutgoingDocuments(list, PrintConsolidatedReport);
        }

        protected override WarrantPrinter CreateCashOrderPrinter()
        {
            return new ReceieveWarrantPrinter();
        }

        protected override OutgoingDocumentPaymentItem CreatePaymentItem(IPaymentRecord<AbstractInvoiceDocument> record)
        {
            // The time part of the date is dropped. The `as` casts give null for a non-matching
            // value, and the category editor allows null input.
            return new OutgoingDocumentPaymentItem(
                record.Document,
                record.Sum,
                datePayment.DateTime.Date,
                brarovoCompletionAccount.EditValue as Account,
                brarovoCompletionCashFlowCategory.EditValue as CashFlowCategory);
        }

        protected void btnPay_Click(object sender, EventArgs e)
        {
            OnPayClick();
        }

        protected void PayForInvoices_KeyDown(object sender, KeyEventArgs e)
        {
            OnPayForInvoicesKeyDown(e);
        }

        protected void brarovoCompletionAccount_EditValueChanged(object sender, EventArgs e)
        {
            OnEditValueChanged();
        }

        protected void gvMain_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            OnValidatingEditor(e);
        }
    }
}
