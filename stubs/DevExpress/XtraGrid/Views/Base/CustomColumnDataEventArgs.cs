// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : System.EventArgs
    {
        public bool IsSetData { get; set; }
        public object Row { get; set; }
        public CustomColumnDataEventArgs(global::DevExpress.XtraGrid.Columns.GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
            IsSetData = !isGetData;
        }

        public object Value { get; set; }
        public int ListSourceRowIndex { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool IsGetData { get; set; }
    }
}
