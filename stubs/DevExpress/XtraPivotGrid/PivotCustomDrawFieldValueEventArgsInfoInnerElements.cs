// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgsInfoInnerElements
    {
        public void DrawObjects(global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo info, object graphicsCache, global::System.Drawing.Point empty) { }
        public void Add(global::DevExpress.Utils.Drawing.DrawElementInfo infoElement) { }
    }
}
