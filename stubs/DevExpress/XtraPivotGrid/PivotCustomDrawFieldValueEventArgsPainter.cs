// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgsPainter
    {
        public void DrawIndicator(global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo info) { }
        public void DrawObject(global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgsInfo info) { }
    }
}
