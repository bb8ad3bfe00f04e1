// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        public int LevelIndent { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo GetGridCellInfo(global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo) { return default; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo GetGridCellInfo(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) { return default; }
    }
}
