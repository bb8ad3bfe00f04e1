using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// An item of a grid's context menu that knows which grid action it stands for.
    /// </summary>
    public class BrarovoGridToolStripMenuItem : ToolStripMenuItem
    {
        public BrarovoGridToolStripMenuItem(string text, ActionType action)
            : base(text)
        {
            Action = action;
        }

        public ActionType Action { get; private set; }
    }
}
