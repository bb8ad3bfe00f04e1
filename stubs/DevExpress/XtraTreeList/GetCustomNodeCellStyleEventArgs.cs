// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellStyleEventArgs : System.EventArgs
    {
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
