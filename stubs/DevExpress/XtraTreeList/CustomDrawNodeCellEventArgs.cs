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
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn columnValue;
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get => columnValue ?? (columnValue = new global::DevExpress.XtraTreeList.Columns.TreeListColumn()); set => columnValue = value; }
        public object EditViewInfo { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
