// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldValueHitInfo
    {
        public object Value { get; set; }
        public object Field { get; set; }
        public object GetHigherLevelFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField field) { return default; }
        public object GetHigherLevelFields() { return default; }
    }
}
