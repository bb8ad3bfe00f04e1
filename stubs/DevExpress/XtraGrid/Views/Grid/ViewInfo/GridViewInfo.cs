// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        public int LevelIndent { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo GetGridCellInfo(global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo) { return default; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo GetGridCellInfo(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) { return default; }
        /// <summary>The left edge of the column among the scrolling columns, in pixels (the widths of the visible columns before it).</summary>
        public int GetColumnLeftCoord(global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var left = 0;
            var view = column?.View as global::DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return 0;
            foreach (global::DevExpress.XtraGrid.Columns.GridColumn c in view.VisibleColumns)
            {
                if (c == column) break;
                left += c.Width;
            }
            return left;
        }
    }
}
