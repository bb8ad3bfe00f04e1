// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(global::System.Drawing.Graphics graphics) { }
    }
}
