/*
 * Multi-print menu entry that wires the T1 report factory to its caption.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using Properties;

    public class T1ReportMultiPrintItem : MultiPrintItem
    {
        public T1ReportMultiPrintItem() : base(new T1ReportReportFactory(), Resources.T1ReportMultiPrintItem) { }
    }
}
