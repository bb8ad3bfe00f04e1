// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class EditValueChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public object CreateDrillDownDataSource() { return default; }
        public object Editor { get; set; }
        public object RowValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
    }
}
