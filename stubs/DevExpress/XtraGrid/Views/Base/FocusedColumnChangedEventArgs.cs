// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedColumnChangedEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraGrid.Columns.GridColumn focusedColumnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get => focusedColumnValue ?? (focusedColumnValue = new global::DevExpress.XtraGrid.Columns.GridColumn()); set => focusedColumnValue = value; }
        public global::DevExpress.XtraGrid.Columns.GridColumn PrevFocusedColumn { get; set; }
    }
}
