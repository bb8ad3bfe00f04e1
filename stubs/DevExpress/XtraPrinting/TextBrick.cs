// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class TextBrick
    {
        public global::System.Drawing.Font Font { get; set; }
        public global::DevExpress.XtraPrinting.BrickStringFormat StringFormat { get; set; }
        public global::DevExpress.Utils.DefaultBoolean XlsExportNativeFormat { get; set; }
        public global::DevExpress.Utils.VertAlignment VertAlignment { get; set; }
        public global::DevExpress.Utils.HorzAlignment HorzAlignment { get; set; }
        public global::DevExpress.XtraPrinting.BorderSide Sides { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
        public string Text { get; set; }
        public global::System.Drawing.RectangleF Rect { get; set; }
        public string XlsxFormatString { get; set; }
        public string TextValue { get; set; }
    }
}
