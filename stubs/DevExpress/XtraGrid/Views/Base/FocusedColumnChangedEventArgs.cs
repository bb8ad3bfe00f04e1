// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedColumnChangedEventArgs : System.EventArgs
    {
        public object FocusedColumn { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn PrevFocusedColumn { get; set; }
    }
}
