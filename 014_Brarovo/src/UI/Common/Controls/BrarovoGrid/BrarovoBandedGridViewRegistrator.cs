using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  /// <summary>
  /// Lets a <see cref="BrarovoGrid"/> create a <see cref="BrarovoBandedGridView"/> by its view name.
  /// </summary>
  public class BrarovoBandedGridViewRegistrator : BandedGridInfoRegistrator {
    public override string ViewName {
      get { return "BrarovoBandedGridView"; }
    }

    public override BaseView CreateView (GridControl grid) {
      var view = new BrarovoBandedGridView();
      view.SetGridControl(grid);
      return view;
    }
  }
}
