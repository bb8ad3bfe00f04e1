// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class BrickGraphics
    {
        private global::DevExpress.XtraPrinting.BrickGraphicsClientPageSize clientPageSizeValue;
        public global::DevExpress.XtraPrinting.BrickGraphicsClientPageSize ClientPageSize { get => clientPageSizeValue ?? (clientPageSizeValue = new global::DevExpress.XtraPrinting.BrickGraphicsClientPageSize()); set => clientPageSizeValue = value; }
        public global::System.Drawing.Font Font { get; set; }
        public global::DevExpress.XtraPrinting.BrickStringFormat StringFormat { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
        public void DrawString(string headerText, global::System.Drawing.Color black, global::System.Drawing.RectangleF rectBounds, global::DevExpress.XtraPrinting.BorderSide none) { }
    }
}
