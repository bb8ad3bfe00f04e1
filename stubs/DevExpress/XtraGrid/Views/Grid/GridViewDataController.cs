// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewDataController
    {
        private global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper helperValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper Helper { get => helperValue ?? (helperValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper()); set => helperValue = value; }
        public int ListSourceRowCount { get; set; }
        public object FindRowByRowValue(object @object, int @int) { return default; }
    }
}
