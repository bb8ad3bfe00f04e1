// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldSortBySummaryInfo
    {
        public global::DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfoConditions Conditions { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfoConditions();
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public void Reset() { }
    }
}
