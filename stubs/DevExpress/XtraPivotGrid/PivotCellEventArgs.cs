// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCellEventArgs : System.EventArgs
    {
        public object CreateDrillDownDataSource() { return default; }
        public object GetFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldConception) { return default; }
        public object ColumnValueType { get; set; }
    }
}
