// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class BrickStringFormat
    {
        public BrickStringFormat(global::System.Drawing.StringAlignment near) { }
        public BrickStringFormat() { }
        public BrickStringFormat(global::DevExpress.XtraPrinting.BrickStringFormat format, global::System.Drawing.StringFormatFlags flags) { }
        public BrickStringFormat(global::System.Drawing.StringAlignment stringFormat, global::System.Drawing.StringFormatFlags noWrap) { }
        public static global::DevExpress.XtraPrinting.BrickStringFormat Create(object @value, bool @bool) { return default; }
    }
}
