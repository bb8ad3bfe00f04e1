// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : System.EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; set; }
        public object Value { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
    }
}
