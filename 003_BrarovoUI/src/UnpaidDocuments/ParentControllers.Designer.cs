using Brarovo.Data;
using System.Runtime.ExceptionServices;
using DevExpress.XtraEditors;
// using Brarovo.Common.Data; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.Common)
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common;
// using Brarovo.UI.Common.Account; -- names no namespace of the client (declaring one would hide the Account entity from Brarovo.UI.Common)
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.XtraGrid.Repository;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraLayout;
using Brarovo.UI.Properties;

namespace Brarovo.UI.UnpaidDocuments
{
    internal class UnpaidInvoicesParentForDesigner:BaseUnpaidDocumentsController<AbstractInvoiceDocument, InvoicePaymentItem>
    {
        protected override IServiceMethodCall<System.Collections.Generic.Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>> CreateUnpaidDocumentsCall()
        {
            return null;
        }

        protected override IUnpaidRecord<AbstractInvoiceDocument> CreateRecord(AbstractInvoiceDocument document, DocumentPaymentInfo info)
        {
            return null;
        }

        protected override BasePaymentController<AbstractInvoiceDocument, InvoicePaymentItem> CreatePaymentForm(System.Collections.Generic.Dictionary<AbstractInvoiceDocument, decimal> dict)
        {
            return null;
        }
    }

    internal class PayForInvoicesParentForDesigner : BasePaymentController<AbstractInvoiceDocument, InvoicePaymentItem>
    {
        protected override IPaymentRecord<AbstractInvoiceDocument> CreateRecord(AbstractInvoiceDocument document, decimal sum)
        {
            return null;
        }

        protected override IServiceMethodCall<System.Collections.Generic.List<AccountingTransaction>> CreateSetPaymentsCall()
        {
            return null;
        }

        protected override InvoicePaymentItem CreatePaymentItem(IPaymentRecord<AbstractInvoiceDocument> record)
        {
            return null;
        }

        protected override WarrantPrinter CreateCashOrderPrinter()
        {
            return null;
        }
    }
}
