// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class DrawElementInfoElementInfo
    {
        public global::System.Drawing.Rectangle Bounds { get; set; }
    }
}
