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
    }
}
