// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldDisplayTextEventArgs : System.EventArgs
    {
        public object Value { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType ValueType { get; set; }
        public string DisplayText { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; }
    }
}
