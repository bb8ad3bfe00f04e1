/*
 * Multi-print menu entry for the simple sales invoice form, pairing the simple outgoing factory
 * with its caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class OutgoingInvoiceSimpleMultiPrintItem : MultiPrintItem
    {
        public OutgoingInvoiceSimpleMultiPrintItem() : base(new OutgoingInvoiceSimplePrintFormFactory(), Resources.OutgoingInvoiceSimpleMultiPrintItemSalesInvoice) { }
    }
}
