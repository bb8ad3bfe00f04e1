using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.Common.ControlExtentions
{
    /// <summary>
    /// Shows a context menu as the drop-down of a button.
    /// </summary>
    public static class ContextMenuStripExtentions
    {
        /// <summary>
        /// Shows the menu just below the button's lower left corner.
        /// </summary>
        public static void MenuUnder(this ContextMenuStrip menu, Control owner, Control button)
        {
            var location = owner.PointToClient(button.Parent.PointToScreen(new Point(button.Left, button.Bottom)));
            menu.Show(owner, location);
        }

        /// <summary>
        /// Shows the menu at the point of the owner, moved left so that it does not reach past
        /// rightLimit (in the owner's coordinates).
        /// </summary>
        public static void ShowWithRightLimit(this ContextMenuStrip menu, Control owner, Point location, int rightLimit)
        {
            var overflow = location.X + menu.Width - rightLimit;
            if (overflow > 0)
            {
                location = new Point(System.Math.Max(0, location.X - overflow), location.Y);
            }

            menu.Show(owner, location);
        }
    
        /// <summary>
        /// Shows the popup menu just below the button's lower left corner (screen coordinates).
        /// </summary>
        public static void PopupUnder(DevExpress.XtraBars.PopupMenu menu, Control owner, Control button)
        {
            menu.ShowPopup(button.Parent.PointToScreen(new Point(button.Left, button.Bottom)));
        }
    }
}
