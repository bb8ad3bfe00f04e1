// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class EditValueChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotGridField RowField { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource() { return default; }
        public global::DevExpress.XtraPivotGrid.EditValueChangedEventArgsEditor Editor { get; set; } = new global::DevExpress.XtraPivotGrid.EditValueChangedEventArgsEditor();
        public object RowValueType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField DataField { get; set; }
    }
}
