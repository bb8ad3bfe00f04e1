using System.Drawing;
using Brarovo.Data;

namespace Brarovo.Common
{
    /// <summary>
    /// Turns the server's colours into Windows colours and back. A missing colour reads as Color.Empty,
    /// and Color.Empty is stored as no colour.
    /// </summary>
    public static class ColorExtensions
    {
        public static Color ToWindowsColor(this RGBColor color)
        {
            return color == null ? Color.Empty : Color.FromArgb(color.Red, color.Green, color.Blue);
        }

        public static RGBColor ToRGBColor(this Color color)
        {
            return color.IsEmpty ? null : new RGBColor(color.R, color.G, color.B);
        }

        /// <summary>The same colour for a WPF brush.</summary>
        public static System.Windows.Media.Color ToWPFColor(this Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
