using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls.BrarovoDataView
{
    /// <summary>
    /// A context menu item of a data view that says in which of its controls (grid, tree) it
    /// shows.
    /// </summary>
    public class BrarovoToolStripMenuItem : ToolStripMenuItem
    {
        public BrarovoToolStripMenuItem(string text)
            : base(text)
        {
            ItemVisible = BrarovoDataViewElementVisible.Everywhere;
        }

        public BrarovoDataViewElementVisible ItemVisible { get; set; }
    }
}
