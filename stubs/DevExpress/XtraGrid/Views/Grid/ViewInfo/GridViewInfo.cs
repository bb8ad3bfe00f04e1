// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        public int LevelIndent { get; set; }
        public object GetGridCellInfo(global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo) { return default; }
    }
}
