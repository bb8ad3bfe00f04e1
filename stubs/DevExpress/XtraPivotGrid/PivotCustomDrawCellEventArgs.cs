// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawCellEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public object RowValueType { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public object ColumnValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgsDataField DataField { get; set; } = new global::DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgsDataField();
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource() { return default; }
    }
}
