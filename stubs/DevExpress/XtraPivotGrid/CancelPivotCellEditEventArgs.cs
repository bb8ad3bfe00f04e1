// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class CancelPivotCellEditEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public bool Cancel { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType ColumnValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType RowValueType { get; set; }
    }
}
