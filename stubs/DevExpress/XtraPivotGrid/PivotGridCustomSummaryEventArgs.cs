// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomSummaryEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotSummaryValue SummaryValue { get; set; }
        public string FieldName { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField ColumnField { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public object CustomValue { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource DrillDownDataSource { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource() { return DrillDownDataSource ?? new global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource(); }
    }
}
