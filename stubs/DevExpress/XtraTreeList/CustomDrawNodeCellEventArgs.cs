// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : System.EventArgs
    {
        public string CellText { get; set; }
        public global::System.Drawing.RectangleF Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public bool Handled { get; set; }
        public object CellValue { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumn();
        public object EditViewInfo { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
