// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedColumnChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumn();
        public global::DevExpress.XtraGrid.Columns.GridColumn PrevFocusedColumn { get; set; }
    }
}
