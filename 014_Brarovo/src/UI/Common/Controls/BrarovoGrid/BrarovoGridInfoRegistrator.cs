using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  /// <summary>
  /// Lets a <see cref="BrarovoGrid"/> create a <see cref="BrarovoGridView"/> by its view name.
  /// </summary>
  public class BrarovoGridInfoRegistrator : GridInfoRegistrator {
    public override string ViewName {
      get { return "BrarovoGridView"; }
    }

    public override BaseView CreateView (GridControl grid) {
      var view = new BrarovoGridView();
      view.SetGridControl(grid);
      return view;
    }
  }
}
