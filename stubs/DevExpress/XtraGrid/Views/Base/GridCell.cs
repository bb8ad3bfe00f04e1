// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class GridCell
    {
        public GridCell() { }
        public GridCell(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }
        public int RowHandle { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
    }
}
