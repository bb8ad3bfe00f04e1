/*
 * DataGridView that paints with double buffering, does all painting in WM_PAINT, and passes each
 * previewed key to the ProcessSwitchShortcut extension after base handling.
 */
using System.Windows.Forms;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI.Common.Controls
{
    public class BrarovoDataGridView : DataGridView
    {
        public BrarovoDataGridView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            this.ProcessSwitchShortcut(e);
        }
    }
}
