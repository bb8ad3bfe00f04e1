using System.Drawing;

namespace Brarovo.Framework.GuiCommon.Helpers
{
    /// <summary>
    /// Takes pictures of the screen (for the error report).
    /// </summary>
    public static class ScreenshotMaker
    {
        /// <summary>
        /// What the screen shows in the given area (e.g. the main window's bounds).
        /// </summary>
        public static Bitmap GetCurrentBitmap(Rectangle bounds)
        {
            var bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            return bitmap;
        }
    }
}
