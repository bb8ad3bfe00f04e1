// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class CustomDrawColumnHeaderEventArgs : System.EventArgs
    {
        public object CaptionRect { get; set; }
        public object Appearance { get; set; }
        public bool Handled { get; set; }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public global::System.Drawing.Graphics Graphics { get; set; }
        public object Painter { get; set; }
        public object ObjectArgs { get; set; }
        public string Caption { get; set; }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
    }
}
