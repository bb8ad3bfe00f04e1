// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class CellMergeEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraGrid.Columns.GridColumn columnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraGrid.Columns.GridColumn()); set => columnValue = value; }
        public int RowHandle2 { get; set; }
        public int RowHandle1 { get; set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
}
