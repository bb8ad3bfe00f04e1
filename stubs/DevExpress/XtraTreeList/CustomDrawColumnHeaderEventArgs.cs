// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CustomDrawColumnHeaderEventArgs : System.EventArgs
    {
        public float CaptionRect { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public bool Handled { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public global::DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgsPainter Painter { get; set; } = new global::DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgsPainter();
        public object ObjectArgs { get; set; }
        public string Caption { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
    }
}
