// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowCellState State { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItem Editor { get; set; }
        public object ViewInfo { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
    }
}
