// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public global::System.Drawing.Color ForeColor { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
        public global::System.Drawing.Font Font { get; set; }
        public void DrawString(object graphicsCache, string displayText, global::System.Drawing.Rectangle mergedCellRect, global::System.Drawing.StringFormat emptyStringFormat) { }
    }
}
