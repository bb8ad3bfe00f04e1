// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection
    {
        public GridColumnCollection(global::DevExpress.XtraGrid.Views.Base.ColumnView view) { }
        public void Add(global::DevExpress.XtraGrid.Columns.GridColumn columnDepartmentToAsString) { }
        protected virtual global::DevExpress.XtraGrid.Columns.GridColumn CreateColumn() { return default; }
    }
}
