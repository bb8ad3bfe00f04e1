// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class EditValueChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource DrillDownDataSource { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource() { return DrillDownDataSource ?? new global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource(); }
        private global::DevExpress.XtraPivotGrid.EditValueChangedEventArgsEditor editorValue;
        public global::DevExpress.XtraPivotGrid.EditValueChangedEventArgsEditor Editor { get => editorValue ?? (editorValue = new global::DevExpress.XtraPivotGrid.EditValueChangedEventArgsEditor()); set => editorValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGridValueType RowValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
    }
}
