// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Creates a banded grid view.</summary>
    public class BandedGridInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName => "BandedGridView";

        public override global::DevExpress.XtraGrid.Views.Base.BaseView CreateView(global::DevExpress.XtraGrid.GridControl grid)
        {
            var view = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            view.SetGridControl(grid);
            return view;
        }
    }
}
