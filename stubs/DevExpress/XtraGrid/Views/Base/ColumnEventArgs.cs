// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraGrid.Columns.GridColumn columnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraGrid.Columns.GridColumn()); set => columnValue = value; }
    }
}
