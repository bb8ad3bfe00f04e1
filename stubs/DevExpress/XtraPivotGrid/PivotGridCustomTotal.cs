// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomTotal
    {
        public global::DevExpress.XtraPivotGrid.PivotGridCustomTotalFormat Format { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridCustomTotalFormat();
        public global::DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; }
    }
}
