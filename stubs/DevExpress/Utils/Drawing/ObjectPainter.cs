// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class ObjectPainter
    {
        /// <summary>Drawing is not done by the stand-in.</summary>
        public void DrawObject(global::DevExpress.Utils.Drawing.StyleObjectInfoArgs e) { }
    }
}
