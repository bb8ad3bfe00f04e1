// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : DevExpress.XtraVerticalGrid.VGridControlBase
    {
        public object FocusedRow { get; set; }
        public void PostEditor() { }
        public global::DevExpress.XtraVerticalGrid.VGridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
    }
}
