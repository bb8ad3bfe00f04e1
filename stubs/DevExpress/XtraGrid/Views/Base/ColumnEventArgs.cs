// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumn();
    }
}
