// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : global::DevExpress.Utils.Menu.DXSubMenuItem
    {
        /// <summary>
        /// Shows the visible items as a context menu at the point of the control, sub-menu items as
        /// sub-menus and check items with their mark; a click on an enabled entry clicks the item.
        /// </summary>
        public void ShowAt(System.Windows.Forms.Control control, System.Drawing.Point point)
        {
            var strip = new System.Windows.Forms.ContextMenuStrip();
            AddEntries(strip.Items, Items);
            if (strip.Items.Count > 0) strip.Show(control, point);
        }

        private static void AddEntries(System.Windows.Forms.ToolStripItemCollection entries, System.Collections.Generic.IEnumerable<global::DevExpress.Utils.Menu.DXMenuItem> items)
        {
            foreach (var item in items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && entries.Count > 0) entries.Add(new System.Windows.Forms.ToolStripSeparator());
                var check = item as global::DevExpress.Utils.Menu.DXMenuCheckItem;
                var entry = new System.Windows.Forms.ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Checked = check != null && check.Checked };
                var clicked = item;
                if (item is global::DevExpress.Utils.Menu.DXSubMenuItem sub)
                    AddEntries(entry.DropDownItems, sub.Items);
                else
                    entry.Click += (s, e) =>
                    {
                        if (check != null) check.Checked = !check.Checked;
                        clicked.GenerateClickEvent();
                    };
                entries.Add(entry);
            }
        }
    }
}
