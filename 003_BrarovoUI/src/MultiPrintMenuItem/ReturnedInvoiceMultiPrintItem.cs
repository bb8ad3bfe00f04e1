/*
 * Multi-print menu entry that pairs the returned invoice report factory with its resource caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class ReturnedInvoiceMultiPrintItem : MultiPrintItem
    {
        public ReturnedInvoiceMultiPrintItem() : base(new ReturnedInvoiceReportFactory(), Resources.ReturnedInvoiceMultiPrintItemReturnedInvoice) { }
    }
}
