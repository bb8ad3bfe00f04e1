/*
 * Multi-print menu entry that pairs the Torg12 report factory with its caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class Torg12ReportMultiPrintItem : MultiPrintItem
    {
        public Torg12ReportMultiPrintItem() : base(new Torg12ReportReportFactory(), Resources.Torg12ReportMultiPrintItemTorg12) { }
    }
}
