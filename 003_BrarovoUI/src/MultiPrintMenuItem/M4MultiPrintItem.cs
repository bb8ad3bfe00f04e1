/*
 * Multi-print menu entry for the M4 report, whose caption comes from the GuiCommon resources.
 */
namespace Brarovo.UI.MultiPrintMenuItem
{
    using UI.DocumentManager;

    using Brarovo.GuiCommon.Properties;

    public class M4MultiPrintItem : MultiPrintItem
    {
        public M4MultiPrintItem() : base(new M4ReportFactory(), Resources.M4ReportMultiPrintItem) { }
    }
}
