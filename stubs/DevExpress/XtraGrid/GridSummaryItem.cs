// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public object SummaryValue { get; set; }
        public object GetDisplayText(object summaryValue, bool @bool) { return default; }
        public string DisplayFormat { get; set; }
        public global::DevExpress.Data.SummaryItemType SummaryType { get; set; }
    }
}
