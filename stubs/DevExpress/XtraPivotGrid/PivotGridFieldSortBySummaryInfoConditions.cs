// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldSortBySummaryInfoConditions
    {
        public System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridFieldSortCondition> Items { get; } = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridFieldSortCondition>();
        public void AddRange(global::System.Collections.Generic.IList<global::DevExpress.XtraPivotGrid.PivotGridFieldSortCondition> additionalSortConditions) { Items.AddRange(additionalSortConditions); }
    }
}
