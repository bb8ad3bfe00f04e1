// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumnSummary
    {
        public void AddRange(global::DevExpress.XtraGrid.GridSummaryItem[] gridSummaryItem) { }
    }
}
