// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : System.EventArgs
    {
        public object Value { get; set; }
        public int ListSourceRowIndex { get; set; }
        public string DisplayText { get; set; }
        private global::DevExpress.XtraGrid.Columns.GridColumn columnValue;
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraGrid.Columns.GridColumn()); set => columnValue = value; }
    }
}
