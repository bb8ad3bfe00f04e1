// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Drawing;

namespace DevExpress.Office.Utils
{
    /// <summary>Conversions between pixels and document units (1/300 inch).</summary>
    public static class Units
    {
        public static int PixelsToDocuments(int pixels, float dpi) => (int)System.Math.Round(pixels * 300f / dpi);
        public static Size PixelsToDocuments(Size size, float dpiX, float dpiY) => new Size(PixelsToDocuments(size.Width, dpiX), PixelsToDocuments(size.Height, dpiY));
        public static int DocumentsToPixels(int documents, float dpi) => (int)System.Math.Round(documents * dpi / 300f);
    }
}
