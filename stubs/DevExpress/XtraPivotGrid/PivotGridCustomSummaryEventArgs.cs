// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomSummaryEventArgs : System.EventArgs
    {
        public object SummaryValue { get; set; }
        public string FieldName { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgsColumnField columnFieldValue;
        public global::DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgsColumnField ColumnField { get => columnFieldValue ?? (columnFieldValue = new global::DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgsColumnField()); set => columnFieldValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public double CustomValue { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
        public object CreateDrillDownDataSource() { return default; }
    }
}
