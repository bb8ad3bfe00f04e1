// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>A data cell of the pivot grid: its rows, the values of its row and column fields, its kind.</summary>
    public class PivotCellEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource DrillDownDataSource { get; set; }
        public System.Collections.Generic.Dictionary<global::DevExpress.XtraPivotGrid.PivotGridField, object> FieldValues { get; } = new System.Collections.Generic.Dictionary<global::DevExpress.XtraPivotGrid.PivotGridField, object>();
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource() { return DrillDownDataSource ?? new global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource(); }
        public object GetFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField field) { object value; return field != null && FieldValues.TryGetValue(field, out value) ? value : null; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType ColumnValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType RowValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField ColumnField { get; set; }
    }
}
