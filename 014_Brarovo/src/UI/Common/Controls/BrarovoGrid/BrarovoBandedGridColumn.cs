using System.ComponentModel;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  /// <summary>
  /// The banded counterpart of <see cref="BrarovoGridColumn"/>.
  /// </summary>
  public class BrarovoBandedGridColumn : BandedGridColumn, IBrarovoGridClipboardColumn {
    private bool allowCopy = true;
    private bool allowPaste = true;

    [Category("Brarovo properties")]
    public string BoundedDataId { get; set; }

    /// <summary>
    /// Selects the cell's text when its editor opens.
    /// </summary>
    [DefaultValue(false)]
    [Category("Brarovo properties")]
    public bool SelectAllOnEnter { get; set; }

    [DefaultValue(true)]
    [Category("Brarovo properties")]
    public bool AllowCopy {
      get { return allowCopy; }
      set { allowCopy = value; }
    }

    [DefaultValue(true)]
    [Category("Brarovo properties")]
    public bool AllowPaste {
      get { return allowPaste; }
      set { allowPaste = value; }
    }

    /// <summary>
    /// Exposes this column as its own GridColumn so clipboard code can reach it through
    /// IBrarovoGridClipboardColumn.
    /// </summary>
    public GridColumn Column {
      get { return this; }
    }
  }
}
