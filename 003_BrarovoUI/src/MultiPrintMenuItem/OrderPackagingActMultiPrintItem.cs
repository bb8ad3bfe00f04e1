/*
 * Multi-print menu entry that pairs the order packaging act form factory with a caption from the
 * outgoing invoice resources.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class OrderPackagingActMultiPrintItem : MultiPrintItem
    {
        public OrderPackagingActMultiPrintItem() : base(new OrderPackagingActPrintFormFactory(), Resources.OutgoingInvoiceMultiPrintItemOrderPackagingAct) { }
    }
}
