// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomFieldSortEventArgs : System.EventArgs
    {
        public object SortOrder { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        public object Field { get; set; }
        public object Value2 { get; set; }
        public object Value1 { get; set; }
    }
}
