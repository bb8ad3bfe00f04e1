// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewDataController
    {
        public global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper Helper { get; set; } = new global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper();
        public int ListSourceRowCount { get; set; }
        public object FindRowByRowValue(object @object, int @int) { return default; }
    }
}
