using System.Windows.Forms;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Which mouse button a mouse event names.
    /// </summary>
    public static class MouseButtonsExtensions
    {
        public static bool IsLeft(this MouseButtons buttons)
        {
            return (buttons & MouseButtons.Left) == MouseButtons.Left;
        }

        public static bool IsRight(this MouseButtons buttons)
        {
            return (buttons & MouseButtons.Right) == MouseButtons.Right;
        }
    }
}
