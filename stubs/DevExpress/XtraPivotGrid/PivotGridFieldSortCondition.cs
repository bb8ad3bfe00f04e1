// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldSortCondition
    {
        public PivotGridFieldSortCondition() { }
        public PivotGridFieldSortCondition(global::DevExpress.XtraPivotGrid.PivotGridField field, object @value) { }
    }
}
