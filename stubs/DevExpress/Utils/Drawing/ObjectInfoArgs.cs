// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
        public object Bounds { get; set; }
        public global::DevExpress.Utils.Drawing.ObjectInfoArgsCache Cache { get; set; } = new global::DevExpress.Utils.Drawing.ObjectInfoArgsCache();
        public global::DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}
