// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    public class Office2003ButtonInBarsObjectPainter
    {
        protected virtual global::System.Drawing.Brush GetHotBackBrush(global::DevExpress.Utils.Drawing.ObjectInfoArgs e, bool pressed) { return default; }
        /// <summary>The appearance the button is drawn with.</summary>
        protected virtual global::DevExpress.Utils.AppearanceObject GetStyle(global::DevExpress.Utils.Drawing.ObjectInfoArgs e) { return new global::DevExpress.Utils.AppearanceObject(); }
    }
}
