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
        public global::DevExpress.XtraPrinting.BrickModifier Modifier { get; set; }
        /// <summary>Pictures drawn since the document began, with their places.</summary>
        internal readonly global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::System.Drawing.Image, global::System.Drawing.RectangleF>> Images = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::System.Drawing.Image, global::System.Drawing.RectangleF>>();
        public void DrawImage(global::System.Drawing.Image image, global::System.Drawing.RectangleF rect) { Images.Add(new global::System.Collections.Generic.KeyValuePair<global::System.Drawing.Image, global::System.Drawing.RectangleF>(image, rect)); }
        public void DrawImage(global::System.Drawing.Image image, global::System.Drawing.RectangleF rect, global::DevExpress.XtraPrinting.BorderSide sides, global::System.Drawing.Color backColor) { DrawImage(image, rect); }
    }
}
