using System.Drawing;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// The back colours that mark a field in error or under a warning.
    /// </summary>
    public static class ColorHelper
    {
        public static readonly Color ErrorBackColor = Color.FromArgb(255, 204, 204);

        public static readonly Color WarningBackColor = Color.FromArgb(255, 255, 204);
    }
}
