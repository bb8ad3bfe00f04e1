// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomFieldSortEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPivotGrid.PivotSortOrder SortOrder { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridField();
        public object Value2 { get; set; }
        public object Value1 { get; set; }
    }
}
