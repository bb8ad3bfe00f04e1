// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class SortedShapeObjectInfoArgs
    {
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public object Cache { get; set; }
        public bool Ascending { get; set; }
    }
}
