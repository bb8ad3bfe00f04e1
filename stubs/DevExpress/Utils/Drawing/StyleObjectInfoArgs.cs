// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class StyleObjectInfoArgs
    {
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(object cache) { }
        public global::DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}
