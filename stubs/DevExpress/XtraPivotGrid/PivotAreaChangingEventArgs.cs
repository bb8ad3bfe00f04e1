// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotAreaChangingEventArgs : System.EventArgs
    {
        public bool Allow { get; set; }
        public object NewAreaIndex { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotArea NewArea { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridField();
    }
}
