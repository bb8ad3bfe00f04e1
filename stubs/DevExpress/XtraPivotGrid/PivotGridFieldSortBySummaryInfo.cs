// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldSortBySummaryInfo
    {
        public global::DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfoConditions conditionsValue;
        public global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfoConditions Conditions { get => conditionsValue ?? (conditionsValue = new global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfoConditions()); set => conditionsValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
        public void Reset() { Field = null; Conditions = null; SummaryType = default(global::DevExpress.Data.PivotGrid.PivotSummaryType); }
    }
}
