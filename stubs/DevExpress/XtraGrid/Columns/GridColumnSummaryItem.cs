// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSummaryItem : DevExpress.XtraGrid.GridSummaryItem
    {
        public global::DevExpress.Data.SummaryItemType SummaryType { get; set; }
    }
}
