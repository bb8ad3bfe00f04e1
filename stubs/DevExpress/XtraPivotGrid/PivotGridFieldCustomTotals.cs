// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCustomTotals
    {
        public void AddRange(global::DevExpress.XtraPivotGrid.PivotGridCustomTotal[] pivotGridCustomTotal) { }
        public void Add(global::DevExpress.XtraPivotGrid.PivotGridCustomTotal customTotal) { }
    }
}
