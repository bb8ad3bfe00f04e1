// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowCellCustomDrawEventArgsCachePaint
    {
        public void DrawFocusRectangle(global::System.Drawing.Graphics graphics, global::System.Drawing.Rectangle bounds, global::System.Drawing.Color windowText, global::System.Drawing.Color backColor) { }
        public void DrawImage(global::System.Drawing.Graphics graphics, global::System.Drawing.Image image, global::System.Drawing.Rectangle bounds) { }
        public void DrawMultiColorString(object cache, global::System.Drawing.Rectangle bounds, string text, string highlightText, global::DevExpress.Utils.AppearanceObject appearance, global::System.Drawing.StringFormat format, global::System.Drawing.Color foreColor, global::System.Drawing.Color highlightColor, bool highlightAll, int highlightIndex) { }
    }
}
