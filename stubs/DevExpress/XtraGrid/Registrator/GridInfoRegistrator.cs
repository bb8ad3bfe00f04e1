// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Creates a grid view.</summary>
    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";

        public override global::DevExpress.XtraGrid.Views.Base.BaseView CreateView(global::DevExpress.XtraGrid.GridControl grid)
        {
            var view = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            view.SetGridControl(grid);
            return view;
        }
    }
}
