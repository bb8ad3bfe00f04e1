// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomFieldSortEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotSortOrder SortOrder { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridField fieldValue;
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get => fieldValue ?? (fieldValue = new global::DevExpress.XtraPivotGrid.PivotGridField()); set => fieldValue = value; }
        public object Value2 { get; set; }
        public object Value1 { get; set; }
    }
}
