/*
 * Enumerates two container item behaviours, ItemRealSize and Calculated, as plain values.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Brarovo.UI.Common.Controls.MVVM.BrarovoListView {
  public enum ContainerItemBehaviour {
    ItemRealSize,
    Calculated
  }
}
