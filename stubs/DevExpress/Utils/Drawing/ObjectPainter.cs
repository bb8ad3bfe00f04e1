// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class ObjectPainter
    {
            public virtual void DrawObject(global::DevExpress.Utils.Drawing.ObjectInfoArgs info) { }
        public virtual void DrawObject(global::DevExpress.Utils.Drawing.DrawElementInfoElementInfo info) { }
        /// <summary>Drawing is not done by the stand-in.</summary>
        public void DrawObject(global::DevExpress.Utils.Drawing.StyleObjectInfoArgs e) { }
    }
}
