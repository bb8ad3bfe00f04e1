namespace SolneDor.Controls
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Screen sizes the client needs (minimum) and is laid out for (recommended).
    /// </summary>
    public static class SystemRequirementsChecker
    {
        public static readonly Size MiniumScreenResolution = new Size(1280, 720);
        public static readonly Size RecommendedScreenResolution = new Size(1920, 1080);

        public static bool HasAnyValidScreens(Size resolution)
        {
            return Screen.AllScreens.Any(s => s.Bounds.Width >= resolution.Width && s.Bounds.Height >= resolution.Height);
        }

        public static bool HasAnyInvalidScreens(Size resolution)
        {
            return Screen.AllScreens.Any(s => s.Bounds.Width < resolution.Width || s.Bounds.Height < resolution.Height);
        }
    }
}
