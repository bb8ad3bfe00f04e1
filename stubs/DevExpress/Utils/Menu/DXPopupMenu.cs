// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : global::DevExpress.Utils.Menu.DXSubMenuItem
    {
        /// <summary>Shows the visible items as a context menu at the point of the control; a click on an entry clicks the item.</summary>
        public void ShowAt(System.Windows.Forms.Control control, System.Drawing.Point point)
        {
            var strip = new System.Windows.Forms.ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                var entry = new System.Windows.Forms.ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                var clicked = item;
                entry.Click += (s, e) => clicked.GenerateClickEvent();
                strip.Items.Add(entry);
            }
            if (strip.Items.Count > 0) strip.Show(control, point);
        }

    }
}
