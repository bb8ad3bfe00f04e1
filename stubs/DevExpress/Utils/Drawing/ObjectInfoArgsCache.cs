// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgsCache
    {
        public global::System.Drawing.Brush GetGradientBrush(object bounds, global::System.Drawing.Color backColor1, global::System.Drawing.Color backColor2, global::System.Drawing.Drawing2D.LinearGradientMode vertical) { return default; }
    }
}
