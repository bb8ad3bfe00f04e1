// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListCustomColumnDataEventArgs : System.EventArgs
    {
        public bool IsSetData { get; set; }
        public object Value { get; set; }
        public bool IsGetData { get; set; }
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn columnValue;
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraTreeList.Columns.TreeListColumn()); set => columnValue = value; }
        public object Row { get; set; }
    }
}
