// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class DrawElementInfo
    {
        public global::DevExpress.Utils.Drawing.DrawElementInfoElementInfo ElementInfo { get; set; } = new global::DevExpress.Utils.Drawing.DrawElementInfoElementInfo();
        public global::DevExpress.Utils.Drawing.SortedShapeObjectPainter ElementPainter { get; set; }
        public bool Visible { get; set; }
        public DrawElementInfo() { }
        public DrawElementInfo(global::DevExpress.Utils.Drawing.ObjectPainter painter, global::DevExpress.Utils.Drawing.SortedShapeObjectInfoArgs info) { ElementInfo = info; }
    }
}
