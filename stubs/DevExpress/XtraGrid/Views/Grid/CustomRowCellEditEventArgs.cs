// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomRowCellEditEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
        public int RowHandle { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
    }
}
