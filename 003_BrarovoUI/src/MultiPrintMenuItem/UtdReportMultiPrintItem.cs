/*
 * Multi-print menu entry that wires the UTD report factory to its caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class UtdReportMultiPrintItem : MultiPrintItem
    {
        public UtdReportMultiPrintItem() : base(new UtdReportFactory(), Resources.UtdReportMultiPrintItemUtd) { }
    }
}
