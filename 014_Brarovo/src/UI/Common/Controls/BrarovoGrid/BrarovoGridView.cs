using System;

using DevExpress.XtraGrid.Views.Grid;

using Brarovo.UI.Common.Controls.EditorRow;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  /// <summary>
  /// Gets the menu items collection so handlers can add or remove items before it shows.
  /// </summary>
  public delegate void ContexMenuShowedDelegate (object sender, EventArgs e, System.Windows.Forms.ToolStripItemCollection toolStrip);

  /// <summary>
  /// Moves the grid to the next cell.
  /// </summary>
  public delegate void GoToNextCell (object sender, GoToNextCellArgs arg);

  /// <summary>
  /// rowIndex is the clicked row.
  /// </summary>
  public delegate void RowDoubleClicked (object sender, int rowIndex);
}
