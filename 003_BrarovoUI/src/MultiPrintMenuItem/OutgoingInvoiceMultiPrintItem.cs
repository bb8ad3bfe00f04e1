/*
 * Multi-print menu entry for the outgoing sales invoice form, built from its factory and caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class OutgoingInvoiceMultiPrintItem : MultiPrintItem
    {
        public OutgoingInvoiceMultiPrintItem() : base(new OutgoingInvoicePrintFormFactory(), Resources.OutgoingInvoiceMultiPrintItemSalesInvoice) { }
    }
}
