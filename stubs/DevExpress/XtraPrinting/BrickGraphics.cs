// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class BrickGraphics
    {
        public object ClientPageSize { get; set; }
        public global::System.Drawing.Font Font { get; set; }
        public global::DevExpress.XtraPrinting.BrickStringFormat StringFormat { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
    }
}
