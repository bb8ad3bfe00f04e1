using System;
using System.Drawing;
using DevExpress.Utils.Menu;

namespace Brarovo.UI.Common.Helpers
{
    /// <summary>Adds items to the context menus of grids and trees.</summary>
    public static class ContextMenuHelper
    {
        /// <summary>Adds an item with the caption that runs the handler when clicked; the image, if any, is not shown by the menus here.</summary>
        public static DXMenuItem AddMenuItem(DXPopupMenu menu, string caption, Image image, EventHandler click)
        {
            var item = new DXMenuItem(caption, click);
            menu.Items.Add(item);
            return item;
        }
    }
}
