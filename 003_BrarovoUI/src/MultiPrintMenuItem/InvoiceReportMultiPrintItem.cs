/*
 * Multi-print menu entry that pairs the invoice report factory with a caption taken from a
 * returned-invoice resource.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class InvoiceReportMultiPrintItem : MultiPrintItem
    {
        public InvoiceReportMultiPrintItem() : base(new InvoiceReportInvoiceFactory(), Resources.ReturnedInvoiceViewActionButtonInvoiceBill) { }
    }
}
