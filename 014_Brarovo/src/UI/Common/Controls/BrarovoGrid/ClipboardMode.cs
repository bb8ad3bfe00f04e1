/*
 * Lists two clipboard modes, Row and Cell, as plain enum values.
 */
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using Brarovo.Framework.UI;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  public enum ClipboardMode {
    Row, Cell
  }
}
