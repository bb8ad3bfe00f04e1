/*
 * Multi-print menu entry that pairs the incoming returned invoice report factory with its resource
 * caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class IncomingReturnedInvoiceMultiPrintItem : MultiPrintItem
    {
        public IncomingReturnedInvoiceMultiPrintItem() : base(new IncomingReturnedInvoiceReportFactory(), Resources.IncomingReturnedInvoiceMultiPrintItem) { }
    }
}
