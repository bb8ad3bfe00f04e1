// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : System.EventArgs
    {
        public string CellText { get; set; }
        public object Bounds { get; set; }
        public object Graphics { get; set; }
        public bool Handled { get; set; }
        public object CellValue { get; set; }
        public object Column { get; set; }
        public object EditViewInfo { get; set; }
        public object Appearance { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
