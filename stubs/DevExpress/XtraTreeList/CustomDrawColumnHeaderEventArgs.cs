// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CustomDrawColumnHeaderEventArgs : System.EventArgs
    {
        public global::System.Drawing.Rectangle CaptionRect { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public bool Handled { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        private global::DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgsPainter painterValue;
        public global::DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgsPainter Painter { get => painterValue ?? (painterValue = new global::DevExpress.XtraTreeList.CustomDrawColumnHeaderEventArgsPainter()); set => painterValue = value; }
        public object ObjectArgs { get; set; }
        public string Caption { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
    }
}
