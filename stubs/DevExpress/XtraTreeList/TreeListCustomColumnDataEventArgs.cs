// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListCustomColumnDataEventArgs : System.EventArgs
    {
        public bool IsSetData { get; set; }
        public bool Value { get; set; }
        public bool IsGetData { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumn();
        public object Row { get; set; }
    }
}
