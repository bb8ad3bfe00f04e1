// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class ColumnChangedEventArgs : System.EventArgs
    {
        public ColumnChangedEventArgs(global::DevExpress.XtraTreeList.Columns.TreeListColumn column) { Column = column; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; }
    }
}
