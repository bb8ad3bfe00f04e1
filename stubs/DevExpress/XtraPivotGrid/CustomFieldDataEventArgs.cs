// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class CustomFieldDataEventArgs : System.EventArgs
    {
        public int ListSourceRowIndex { get; set; }
        public object Value { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridField fieldValue;
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get => fieldValue ?? (fieldValue = new global::DevExpress.XtraPivotGrid.PivotGridField()); set => fieldValue = value; }
    }
}
