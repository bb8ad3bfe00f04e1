// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class CustomFieldDataEventArgs : System.EventArgs
    {
        public int ListSourceRowIndex { get; set; }
        public object Value { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridField();
    }
}
