// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawCellEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType RowValueType { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType ColumnValueType { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgsDataField dataFieldValue;
        public global::DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgsDataField DataField { get => dataFieldValue ?? (dataFieldValue = new global::DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgsDataField()); set => dataFieldValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource() { return default; }
    }
}
