// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldEventArgs : System.EventArgs
    {
        public PivotFieldEventArgs(object @object) { }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridField();
    }
}
