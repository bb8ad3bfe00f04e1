// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgsPainter
    {
        public void DrawObject(global::DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgsInfo info) { }
    }
}
