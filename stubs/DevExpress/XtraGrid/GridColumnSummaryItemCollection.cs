// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItemCollection : System.Collections.Generic.List<DevExpress.XtraGrid.GridSummaryItem>
    {
        public int ActiveCount { get; set; }
    }
}
