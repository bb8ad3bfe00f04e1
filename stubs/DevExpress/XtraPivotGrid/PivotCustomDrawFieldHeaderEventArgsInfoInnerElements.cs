// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldHeaderEventArgsInfoInnerElements
    {
        public void DrawObjects(global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfo info, object graphicsCache, global::System.Drawing.Point empty) { }
        public object Find(global::System.Type type) { return default; }
    }
}
