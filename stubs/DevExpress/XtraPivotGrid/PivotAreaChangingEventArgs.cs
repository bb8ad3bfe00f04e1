// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotAreaChangingEventArgs : System.EventArgs
    {
        public bool Allow { get; set; }
        public object NewAreaIndex { get; set; }
        public object NewArea { get; set; }
        public object Field { get; set; }
    }
}
