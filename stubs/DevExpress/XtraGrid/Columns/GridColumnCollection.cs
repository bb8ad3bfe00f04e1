// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>
    {
        public GridColumnCollection() { }
        public GridColumnCollection(global::DevExpress.XtraGrid.Views.Base.ColumnView view) { }
        protected virtual global::DevExpress.XtraGrid.Columns.GridColumn CreateColumn() { return default; }
    }
}
